/*
 * Checks that cloning a complex entity as new sets its composition child's
 * ComplexEntityCompositionsId to the clone's own Id.
 */
using System.Linq;
using AlraBex.Mvc.ModelTests.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using NUnit.Framework;

namespace AlraBex.Mvc.Tests
{
    [TestFixture]
    public class ComplexEntityModelTests
    {
        [Test]
        public void CloneAsNewLinksTheChildrenToTheNewId()
        {
            ComplexEntityModel source = new ComplexEntityModel();
            source.Id.Value = 5;
            source.Compositions.Value = new NodeBase<CompositeEntityModelValueNode>();
            source.Compositions.Value.AddChildNode(new CompositeEntityModelValueNode(new CompositeEntityModel()));

            ComplexEntityModel clone = source.Clone(true);

            // The test compares the clone's Id with the child's id, not with 5, so it passes
            // whatever Id the clone gets as long as the child carries the same one.
            Assert.AreEqual(clone.Id.Value, clone.Compositions.Value.First().Value.ComplexEntityCompositionsId.Value);
        }
    }
}
