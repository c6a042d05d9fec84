// Stand-in for the framework's InitAction (Fenlalio.CommonLibrary.Services.Contracts.DTO.Models): the way a screen
// model was started, compared with a screen's own init action enum.
using System;

namespace Fenlalio.CommonLibrary.Services.Contracts.DTO.Models
{
    public sealed class InitAction
    {
        /// <summary>A model started by its screen's entry action: the first member of the screen's init action enum.</summary>
        public static readonly InitAction FreshStarting = new InitAction();

        private InitAction() { }

        public static bool operator ==(Enum screenInitAction, InitAction initAction)
        {
            return screenInitAction != null && (object)initAction != null && Convert.ToInt64(screenInitAction) == 0;
        }

        public static bool operator !=(Enum screenInitAction, InitAction initAction)
        {
            return !(screenInitAction == initAction);
        }

        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }

        public override int GetHashCode() { return 0; }
    }
}
