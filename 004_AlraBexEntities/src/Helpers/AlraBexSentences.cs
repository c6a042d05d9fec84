/*
 * Pairs a dotted lookup string with default text for the duplicate UserName message, inside a
 * nested VortalTests class.
 */
namespace AlraBex.Entities.Helpers
{
    public static class AlraBexSentences
    {
        public static class VortalTests
        {
            public static string DuplicateUserName = "AlraBex.Vortaltests.VortalTests.DuplicateUserName";
            public static string DuplicateUserName_DefaultValue = "The desired UserName already exists.";
        }
    }
}
