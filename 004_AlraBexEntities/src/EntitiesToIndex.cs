using System.CodeDom.Compiler;
using System.Collections.Generic;

using System.Security.Cryptography;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities
{
   /// <summary>
   /// List of Entities that can be indexed. This list is used by Solr search engine to allow access to Entities and it
   ///     properties through queries.
   /// </summary>
   [XmlRoot(Namespace = "http://www.vendor.example/nextway/entities", IsNullable = false)]
   [XmlType(Namespace = "http://www.vendor.example/nextway/entities")]
   [GeneratedCode("Xsd2Code", "3.0.0.25846")]
   public enum EntitiesToIndexList
   {
        /// <summary>
        /// No description for SimpleEntity
        /// </summary>
        SimpleEntity = 0,
        /// <summary>
        /// No description for IndexEntity
        /// </summary>
        IndexEntity = 1,
        /// <summary>
        /// Represents an employee. 
        /// </summary>
        Emp = 2,
        /// <summary>
        /// No description for Task
        /// </summary>
        Task = 3,
   }

   /// <summary>
   /// List of Entities that have the property showInGlobal = "true", meaning that the search made through the pages in the global/context
   ///     folder will bring results corresponding to these Entities.
   /// </summary>
   [GeneratedCode("Xsd2Code", "3.0.0.25846")]
   [XmlType(Namespace = "http://www.vendor.example/nextway/entities")]
   [XmlRoot(Namespace = "http://www.vendor.example/nextway/entities", IsNullable = false)]
   public enum EntitiesToIndexListShowInGlobal
   {
        /// <summary>
        /// No description for Dummy
        /// </summary>
        Dummy = 0,
   }

   /// <summary>
   /// List of Entities that have the property showInGlobal = "false", meaning that the search made through the pages in the global/context
   ///     folder will not bring results corresponding to these Entities.
   /// </summary>
   [XmlRoot(Namespace = "http://www.vendor.example/nextway/entities", IsNullable = false)]
   [GeneratedCode("Xsd2Code", "3.0.0.25846")]
   [XmlType(Namespace = "http://www.vendor.example/nextway/entities")]
   public enum EntitiesToIndexListShowInManagement
   {
        /// <summary>
        /// No description for SimpleEntity
        /// </summary>
        SimpleEntity = 0,
        /// <summary>
        /// No description for IndexEntity
        /// </summary>
        IndexEntity = 1,
        /// <summary>
        /// Represents an employee. 
        /// </summary>
        Emp = 2,
        /// <summary>
        /// No description for Task
        /// </summary>
        Task = 3,
   }
}
