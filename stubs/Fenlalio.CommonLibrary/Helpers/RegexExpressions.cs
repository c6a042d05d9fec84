// Stand-in for the framework's validation patterns (Fenlalio.CommonLibrary.Helpers.RegexExpressions).
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class RegexExpressions
    {
        public const string Email = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

        public const string Url = @"^(https?|ftp)://[^\s/$.?#][^\s]*$";
    }
}
