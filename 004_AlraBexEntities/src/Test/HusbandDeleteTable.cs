namespace AlraBex.Entities.Test {
    /// <summary>
    /// Special class to model a table with columns of type HusbandType which is used to send into a stored procedure as parameter.
    /// </summary>
    public class HusbandDeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable {
        /// <summary>Initializes a new instance of the <see cref="HusbandDeleteTable"/> class.</summary>
        /// <param name="items">The items.</param>
        public HusbandDeleteTable(System.Collections.Generic.IEnumerable<long> items)
            : base(items) {
        }

    }
}
