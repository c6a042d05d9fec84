/*
 * Concrete ticket edit classes over their generated bases; each adds only constructors that pass
 * arguments through.
 */
namespace AlraBex.Mvc.Vortaltests.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlraBex.Mvc.Vortaltests.Models.Generated;
	
    [Serializable]
    public class TicketEditModel : TicketEditModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The generated getters then read back a null action as
        /// Create and a null perspective as Default.
        /// </summary>
        public TicketEditModel(Nullable<TicketEditInitActionEnum> initAction, Nullable<TicketEditPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {

        }
    }

    [Serializable]
    public class TicketEditModelValueNode : TicketEditModelValueNodeGenerated
    {
        public TicketEditModelValueNode() : base() { }
        public TicketEditModelValueNode(TicketEditModel value) : base(value) {}
    }

    [Serializable]
    public class TicketEditModelCollection : TicketEditModelCollectionGenerated
    {
        public TicketEditModelCollection() : base() { }
    }

    [Serializable]
    public class TicketEditModelValueNodeCollectionValueNode : TicketEditModelValueNodeCollectionValueNodeGenerated
    {
        public TicketEditModelValueNodeCollectionValueNode() : base() { }
    }
	
	/// <summary>
	/// The generated TicketEditModel constructor creates one of these for each model, so this
	/// parameterless constructor has to stay accessible to it.
	/// </summary>
	[Serializable]
	public class TicketEditModelValidator : TicketEditModelValidatorGenerated
    {
        public TicketEditModelValidator() : base() {}
    }
}
