/*
 * NUnit tests that put a PrimitiveAttributesEntityModel through binary serialization and cloning.
 * Two tests round-trip a fresh model through TreeModelTestsHelper.SerializeAndDeserialize under a
 * given file name and check the result. Another serializes with BinaryFormatter, LZMA-compresses
 * the bytes through SevenZipHelper and writes them to disk. The last checks that a clone's text
 * list items are separate from the source's.
 */
using AlraBex.Mvc.Test;
using AlraBex.Mvc.Test.Models;
using NUnit.Framework;
using SevenZip.Compression.LZMA;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Practices.Mvc.Tests.TreeModel;

namespace AlraBex.Mvc.Tests
{
    [TestFixture]
    public class PrimitiveAttributesEntityModelTests
    {
        const string SERIALIZATION_TESTS_DIRECTORY = @".\Serialization\";

        [Test]
        public void BinarySerialization()
        {
            const string fileName = "BinarySerialization";

            PrimitiveAttributesEntityModel dataBefore = new PrimitiveAttributesEntityModel();
            PrimitiveAttributesEntityModel dataAfter = TreeModelTestsHelper.SerializeAndDeserialize(dataBefore, fileName);

            Assert.IsNotNull(dataAfter);
        }

        [Test]
        public void BinarySerialization_Compressed()
        {
            var dataBefore = new AlraBex.Mvc.Test.Models.PrimitiveAttributesEntityModel();
            var binFormatter = new BinaryFormatter();
            byte[] buffer = null;
            using (var memStream = new MemoryStream())
            {
                binFormatter.Serialize(memStream, dataBefore);
                // ToArray is taken inside the using block, before the stream is disposed, so
                // buffer holds every serialized byte.
                buffer = memStream.ToArray();
            }

            {
                var compressed = SevenZipHelper.Compress(buffer);
                // FileMode.Create truncates any earlier output, and the relative path needs an
                // existing Serialization folder under the working directory or the FileStream
                // constructor throws.
                using (FileStream fs = new FileStream(@".\Serialization\BinarySerialization_Compressed", FileMode.Create))
                {
                    fs.Write(compressed, 0, compressed.Length);
                }
            }
        }

        [Test]
        public void BinarySerialization_BinaryValueNode()
        {
            string fileName = "BinarySerialization_BinaryValueNode.model";

            PrimitiveAttributesEntityModel dataBefore = new PrimitiveAttributesEntityModel();
            PrimitiveAttributesEntityModel dataAfter = TreeModelTestsHelper.SerializeAndDeserialize(dataBefore, fileName);

            // The first round trip checks that the model's default binary value survives before a
            // real value is set.
            Assert.AreEqual(dataBefore.BinaryAtt.Value, dataAfter.BinaryAtt.Value);
            string newValue = "This is the binary content";

            // Encoding.Default depends on the machine's code page, but both sides of the assertion
            // compare the same stored bytes.
            dataBefore.BinaryAtt.Value = System.Text.Encoding.Default.GetBytes(newValue);
            dataAfter = TreeModelTestsHelper.SerializeAndDeserialize(dataBefore, fileName);

            Assert.AreEqual(dataBefore.BinaryAtt.Value, dataAfter.BinaryAtt.Value, "Asserts value was serialized and deserialized correctly");
            // This checks dataBefore, the model that was serialized, not the deserialized copy.
            Assert.IsTrue(dataBefore.ChildNodes.Contains<INode>(dataBefore.BinaryAtt), "Asserts that the same instance is referenced on the typed field and inside the child nodes list.");
        }

        [Test]
        public void CloneCopiesTheTextListItems()
        {
            PrimitiveAttributesEntityModel source = new PrimitiveAttributesEntityModel();
            source.TextListAtt.Value = new NodeBase<StringValueNode>();
            source.TextListAtt.Value.AddChildNode(new StringValueNode { Value = "first" });

            PrimitiveAttributesEntityModel clone = source.Clone(false);
            // Only the clone's first item is changed; if Clone(false) shared item instances with
            // the source, the assertion below would see "changed".
            clone.TextListAtt.Value.First().Value = "changed";

            Assert.AreEqual("first", source.TextListAtt.Value.First().Value);
        }
    }
}
