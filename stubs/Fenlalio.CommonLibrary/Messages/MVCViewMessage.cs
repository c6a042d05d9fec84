// Stand-in for the framework's panel message (Fenlalio.CommonLibrary.Messages.MVCViewMessage): one message
// a controller adds to its screen's messages panel.
using System;

namespace Fenlalio.CommonLibrary.Messages
{
    [Serializable]
    public class MVCViewMessage
    {
        public string Text { get; set; }

        public MessageType MessageType { get; set; }
    }
}
