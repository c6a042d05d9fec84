// Stand-in for the framework's tree model test helper (Fenlalio.Practices.Mvc.Tests.TreeModel.TreeModelTestsHelper):
// writes an object to a file with the BinaryFormatter and reads it back.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Fenlalio.Practices.Mvc.Tests.TreeModel
{
    public static class TreeModelTestsHelper
    {
        /// <summary>Serializes the object to the file (overwriting it) and returns what the file deserializes to.</summary>
        public static T SerializeAndDeserialize<T>(T value, string fileName)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                formatter.Serialize(stream, value);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Open))
            {
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
