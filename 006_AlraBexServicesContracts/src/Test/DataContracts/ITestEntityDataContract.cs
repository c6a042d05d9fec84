namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// Common contract of the data contracts whose entities implement ITestEntity; the concrete contract
	/// travels as a known type of the service.
	/// </summary>
	public interface ITestEntityDataContract
	{
	}
}
