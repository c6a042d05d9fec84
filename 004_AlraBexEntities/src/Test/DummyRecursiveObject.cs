using System;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// This is a custom class that represents the DummyRecursiveObject class from the AlraBex.Entities integration project.
	/// 
	/// <para>This file will not be overwritten by the code generator. If the base class changes you may have to update this class manually.</para>
	/// </summary>
    [Serializable()]
    public class DummyRecursiveObject : DummyRecursiveObjectGenerated
    {
        /// <summary>
        /// Clone creates its copies through this parameterless constructor and then fills every
        /// field itself, so the constructor has to stay public and must not set values.
        /// </summary>
        public DummyRecursiveObject() : base() { }
        
    }
}
