// Stand-in for the framework's element data (Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularList.MVCViewElementData):
// state an element keeps between requests, stored by the controller under a key (AddElementData/GetElementData).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularList
{
    [Serializable]
    public class MVCViewElementData
    {
        public MVCViewElementData()
        {
            this.Key = Guid.NewGuid().ToString("N");
        }

        /// <summary>Identifies the data; the element that shows it holds it as its DataKey.</summary>
        public string Key { get; set; }
    }
}
