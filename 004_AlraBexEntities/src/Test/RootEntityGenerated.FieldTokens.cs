namespace AlraBex.Entities.Test
{
    public abstract partial class RootEntityGenerated
    {
        /// <summary>
        /// The binary serialization tokens of the RootEntity fields (0 hands over to the base fields).
        /// </summary>
        protected enum FieldTokens : short
        {
            GoToBaseDeserialization = 0,
            ChildEntities = 10,
            ChildEntity = 11,
            ListAggregation = 12,
            ListComposition = 13,
            ListNullableAggregation = 14,
            ListNullableComposition = 15,
            Name = 16,
            SimpleAggregation = 17,
            SimpleComposition = 18,
            SimpleNullableAggregation = 19,
            SimpleNullableComposition = 20
        }
    }
}
