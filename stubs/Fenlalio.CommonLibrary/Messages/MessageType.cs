// Stand-in for the framework's message kinds (Fenlalio.CommonLibrary.Messages.MessageType): the kind of a
// message shown in a screen's messages panel.
namespace Fenlalio.CommonLibrary.Messages
{
    public enum MessageType
    {
        Info,
        Information,
        Success,
        Warning,
        Error
    }
}
