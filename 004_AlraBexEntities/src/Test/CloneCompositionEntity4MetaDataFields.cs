namespace AlraBex.Entities.Test
{
    /// <summary>
    /// The binary serialization tokens of the CloneCompositionEntity4 fields (0 hands over to the base fields).
    /// </summary>
    public enum EntityMetaDataFieldsEnum : short
    {
        BaseEntity = 0,
        Comp = 10,
        Name = 11
    }
}
