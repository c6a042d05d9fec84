namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// Common contract of the data contracts whose entities implement ICloneEntity; the concrete contract
	/// travels as a known type of the service.
	/// </summary>
	public interface ICloneEntityDataContract
	{
	}
}
