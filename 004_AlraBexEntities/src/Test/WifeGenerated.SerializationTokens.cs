namespace AlraBex.Entities.Test
{
    public abstract partial class WifeGenerated
    {
        /// <summary>
        /// The binary serialization tokens of the Wife fields (0 hands over to the base fields).
        /// </summary>
        protected enum SerializationTokensEnum : short
        {
            __BASE__TOKEN = 0,
            Houses = 10,
            ListMarriage = 11,
            ListNullableMarriage = 12,
            SimpleMarriage = 13,
            SimpleNullableMarriage = 14
        }
    }
}
