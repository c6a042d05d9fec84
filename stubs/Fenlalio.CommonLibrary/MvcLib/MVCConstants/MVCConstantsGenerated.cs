// Stand-in for the framework's generated resource constants (Fenlalio.CommonLibrary.MvcLib.MVCConstants.MVCConstantsGenerated):
// the keys of the common resources the screens name, each constant holding its key.
namespace Fenlalio.CommonLibrary.MvcLib.MVCConstants
{
    public static class MVCConstantsGenerated
    {
        public static class CommonResources
        {
            public const string DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxDecimalDigits_helpText = "DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxDecimalDigits_helpText";
            public const string DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxDecimalDigits_title = "DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxDecimalDigits_title";
            public const string DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxMinValue_helpText = "DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxMinValue_helpText";
            public const string DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxMinValue_title = "DecimalNumbersTests_settingsArea_settingsArea_settings_1_field_nbxMinValue_title";
        }
    }
}
