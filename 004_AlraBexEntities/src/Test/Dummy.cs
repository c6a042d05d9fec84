namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Hand-written side of the Dummy entity: all members come from <see cref="DummyGenerated"/>.
    /// </summary>
    [System.Serializable]
    public class Dummy : DummyGenerated
    {
        public Dummy()
        {
        }
    }
}
