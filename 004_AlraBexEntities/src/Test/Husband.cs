/*
 * Declares a serializable entity type whose members all come from its base class, adding only a
 * constructor.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

using System;
using System.Transactions;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.Common;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test {
    [Serializable]
    public class Husband : HusbandGenerated {

        /// <summary>
        /// Runs only the base constructor.
        /// </summary>
        public Husband()
            : base() {
        }

    }
}
