namespace AlraBex.Entities.Test
{
    /// <summary>
    /// The binary serialization tokens of the ElementsFullSampleGridEntity fields.
    /// </summary>
    public enum SerializationField : short
    {
        Field2 = 2,
        Field3 = 3,
        Field13 = 13,
        Field14 = 14,
        Field15 = 15,
        Field16 = 16,
        Field17 = 17,
        Field18 = 18
    }
}
