/*
 * Maps an entity's system object name, as read from the database, to the full .NET type name of
 * its class, to a page of that entity's IDs, and, for four names, to a sentence code. Each public
 * method is its own switch on the same string, so a new entity has to be added to every switch
 * that should know it; the class-name and ID switches cover the same 23 names in the same order.
 * GetSystemObjectIds calls the matched entity's generated repository and hands the IDs to
 * TransformToCustomList, which copies them into a CustomList along with the repository's
 * more-entities flag. Nothing is shared between calls, and an unknown name makes each public
 * method throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Importexport;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using CommonMessage = Fenlalio.CommonLibrary.Entities.Messages.Message;
using CommonAlertGroup = Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup;
using Task = AlraBex.Entities.Sybetec.Task;
using CommonFileExtension = Fenlalio.CommonLibrary.Entities.Documents.FileExtension;
using CommonFile = Fenlalio.CommonLibrary.Entities.Documents.File;
using CommonContentItem = Fenlalio.CommonLibrary.Entities.Common.ContentItem;
using CommonCreditQueue = Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue;
using CommonBatchInputProcess = Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess;
using CommonMetaObjectContext = Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext;
using IndexEntity = AlraBex.Entities.ModelTests.IndexEntity;
using CommonCompanyPlatformResource = Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource;
using CommonVortalReceipt = Fenlalio.CommonLibrary.Entities.Vortalreceiver.VortalReceipt;
using CommonHomePageAlert = Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert;
using CommonDocument = Fenlalio.CommonLibrary.Entities.Documents.Document;
using CommonImpExpConfig = Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig;
using CommonSignature = Fenlalio.CommonLibrary.Entities.Documents.Signature;
using CommonMessageTemplate = Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate;
using CommonApplicationUserProfile = Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile;
using CommonPlatformExternalItem = Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem;
using SimpleEntity = AlraBex.Entities.ModelTests.SimpleEntity;
using CommonJobReport = Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReport;
using Emp = AlraBex.Entities.Sybetec.Emp;
using CommonBalancePoint = Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint;
namespace AlraBex.Entities.Helpers
{
	/// <summary>
	/// Static class with no fields, so its methods need no setup and do not depend on being called
	/// in any particular order.
	/// </summary>
	public static class IndexHelper
	{
		/// <summary>
		/// Returns the class name, given an entity's possible system name.
		/// </summary>
		/// <param name="systemObjectName">The name of the entity, retrieved from the database.</param>
		/// <returns>
		/// The name of the class that corresponds to the received system object name.
		/// </returns>
		public static string GetSystemObjectClassName(string systemObjectName) 
		{
			// Matching is an exact, case-sensitive string comparison, so "message" or " Message"
			// falls to the default branch; a null name also reaches default, since no case is
			// null.
			switch(systemObjectName)
			{
				case "Message":
					// Each result comes from typeof on a using alias declared above, so the string
					// follows whatever the alias points to; here "Message" yields
					// "Fenlalio.CommonLibrary.Entities.Messages.Message". Retargeting an alias
					// changes the returned name without any edit to this switch.
					return typeof(CommonMessage).FullName;
				case "AlertGroup":
					return typeof(CommonAlertGroup).FullName;
				case "Task":
					// Task is the alias for AlraBex.Entities.Vortaltests.Task declared at the
					// top of the file. The returned name is that test entity's full name.
					return typeof(Task).FullName;
				case "FileExtension":
					return typeof(CommonFileExtension).FullName;
				case "File":
					return typeof(CommonFile).FullName;
				case "ContentItem":
					return typeof(CommonContentItem).FullName;
				case "CreditQueue":
					return typeof(CommonCreditQueue).FullName;
				case "BatchInputProcess":
					return typeof(CommonBatchInputProcess).FullName;
				case "MetaObjectContext":
					return typeof(CommonMetaObjectContext).FullName;
				// IndexEntity, SimpleEntity, Task and Emp resolve through their aliases to types
				// in this project's AlraBex.Entities namespaces rather than the common library;
				// they are the same four names GetSystemObjectSentenceCode handles.
				case "IndexEntity":
					return typeof(IndexEntity).FullName;
				case "CompanyPlatformResource":
					return typeof(CommonCompanyPlatformResource).FullName;
				case "VortalReceipt":
					return typeof(CommonVortalReceipt).FullName;
				case "HomePageAlert":
					return typeof(CommonHomePageAlert).FullName;
				case "Document":
					return typeof(CommonDocument).FullName;
				case "ImpExpConfig":
					return typeof(CommonImpExpConfig).FullName;
				case "Signature":
					return typeof(CommonSignature).FullName;
				case "MessageTemplate":
					return typeof(CommonMessageTemplate).FullName;
				case "ApplicationUserProfile":
					return typeof(CommonApplicationUserProfile).FullName;
				case "PlatformExternalItem":
					return typeof(CommonPlatformExternalItem).FullName;
				case "SimpleEntity":
					return typeof(SimpleEntity).FullName;
				case "JobReport":
					return typeof(CommonJobReport).FullName;
				case "Emp":
					return typeof(Emp).FullName;
				case "BalancePoint":
					return typeof(CommonBalancePoint).FullName;
				default:
					// Any name not listed above throws here rather than returning null, so callers
					// get an exception instead of a missing class name.
					throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// Returns the IDs of the Specified Class
		/// </summary>
		/// <param name="systemObjectName">The name of the entity, retrieved from the database.</param>
		/// <param name="StartIndex">The start index.</param>
		/// <param name="EndIndex">The end index.</param>
		/// <returns>
		/// The IDs of the entities of the received system object name within the given range.
		/// </returns>
		public static CustomList<long> GetSystemObjectIds(string systemObjectName, long StartIndex, long EndIndex) 
		{
			// Every case follows one pattern: query the entity's generated repository with
			// StartIndex and EndIndex, then either convert the returned page or return an empty
			// list. Both bounds are passed through unchanged; this method neither checks nor
			// reorders them.
			switch(systemObjectName)
			{
				case "Message":
					// The repository returns a PagedList of query result rows; only each row's Id
					// is kept, and the more-entities flag is read from the page itself.
					PagedList<GetAllMessageIdsQueryResultSet> messageIdsList = MessageGenerated.Repository.GetAllMessageIds(StartIndex, EndIndex);
					// A null result and an empty page are handled alike, and in both cases the
					// page's HasMoreEntities value is not carried over to what is returned.
					if (messageIdsList != null && messageIdsList.Count>0)
					{
						// Example: a page whose rows have Ids 7 and 12 and HasMoreEntities true
						// becomes a CustomList {7, 12} with HasMoreEntities true. ToList
						// materializes the projection before the copy loop in
						// TransformToCustomList runs.
						return TransformToCustomList(messageIdsList.Select(list => list.Id).ToList(), messageIdsList.HasMoreEntities);
					}
					// A new, empty list with its HasMoreEntities left as the CustomList default;
					// this method returns a list or throws, never null.
					return new CustomList<long>();		
				case "AlertGroup":
					PagedList<GetAllAlertGroupIdsQueryResultSet> alertGroupIdsList = AlertGroupGenerated.Repository.GetAllAlertGroupIds(StartIndex, EndIndex);
					if (alertGroupIdsList != null && alertGroupIdsList.Count>0)
					{
						return TransformToCustomList(alertGroupIdsList.Select(list => list.Id).ToList(), alertGroupIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "Task":
					// The result set and repository types for Task are written with the full
					// AlraBex.Entities.Sybetec namespace because no using directive imports that
					// namespace; only the Task and Emp aliases point into it.
					PagedList<AlraBex.Entities.Sybetec.GetAllTaskIdsQueryResultSet> taskIdsList = AlraBex.Entities.Sybetec.TaskGenerated.Repository.GetAllTaskIds(StartIndex, EndIndex);
					if (taskIdsList != null && taskIdsList.Count>0)
					{
						return TransformToCustomList(taskIdsList.Select(list => list.Id).ToList(), taskIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "FileExtension":
					PagedList<GetAllFileExtensionIdsQueryResultSet> fileExtensionIdsList = FileExtensionGenerated.Repository.GetAllFileExtensionIds(StartIndex, EndIndex);
					if (fileExtensionIdsList != null && fileExtensionIdsList.Count>0)
					{
						return TransformToCustomList(fileExtensionIdsList.Select(list => list.Id).ToList(), fileExtensionIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "File":
					PagedList<GetAllFileIdsQueryResultSet> fileIdsList = FileGenerated.Repository.GetAllFileIds(StartIndex, EndIndex);
					if (fileIdsList != null && fileIdsList.Count>0)
					{
						return TransformToCustomList(fileIdsList.Select(list => list.Id).ToList(), fileIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "ContentItem":
					PagedList<GetAllContentItemIdsQueryResultSet> contentItemIdsList = ContentItemGenerated.Repository.GetAllContentItemIds(StartIndex, EndIndex);
					if (contentItemIdsList != null && contentItemIdsList.Count>0)
					{
						return TransformToCustomList(contentItemIdsList.Select(list => list.Id).ToList(), contentItemIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "CreditQueue":
					PagedList<GetAllCreditQueueIdsQueryResultSet> creditQueueIdsList = CreditQueueGenerated.Repository.GetAllCreditQueueIds(StartIndex, EndIndex);
					if (creditQueueIdsList != null && creditQueueIdsList.Count>0)
					{
						return TransformToCustomList(creditQueueIdsList.Select(list => list.Id).ToList(), creditQueueIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "BatchInputProcess":
					PagedList<GetAllBatchInputProcessIdsQueryResultSet> batchInputProcessIdsList = BatchInputProcessGenerated.Repository.GetAllBatchInputProcessIds(StartIndex, EndIndex);
					if (batchInputProcessIdsList != null && batchInputProcessIdsList.Count>0)
					{
						return TransformToCustomList(batchInputProcessIdsList.Select(list => list.Id).ToList(), batchInputProcessIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "MetaObjectContext":
					PagedList<GetAllMetaObjectContextIdsQueryResultSet> metaObjectContextIdsList = MetaObjectContextGenerated.Repository.GetAllMetaObjectContextIds(StartIndex, EndIndex);
					if (metaObjectContextIdsList != null && metaObjectContextIdsList.Count>0)
					{
						return TransformToCustomList(metaObjectContextIdsList.Select(list => list.Id).ToList(), metaObjectContextIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "IndexEntity":
					// The same full qualification is needed for the ModelTests namespace, which
					// the usings reach only through the IndexEntity and SimpleEntity aliases.
					PagedList<AlraBex.Entities.ModelTests.GetAllIndexEntityIdsQueryResultSet> indexEntityIdsList = AlraBex.Entities.ModelTests.IndexEntityGenerated.Repository.GetAllIndexEntityIds(StartIndex, EndIndex);
					if (indexEntityIdsList != null && indexEntityIdsList.Count>0)
					{
						return TransformToCustomList(indexEntityIdsList.Select(list => list.Id).ToList(), indexEntityIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "CompanyPlatformResource":
					PagedList<GetAllCompanyPlatformResourceIdsQueryResultSet> companyPlatformResourceIdsList = CompanyPlatformResourceGenerated.Repository.GetAllCompanyPlatformResourceIds(StartIndex, EndIndex);
					if (companyPlatformResourceIdsList != null && companyPlatformResourceIdsList.Count>0)
					{
						return TransformToCustomList(companyPlatformResourceIdsList.Select(list => list.Id).ToList(), companyPlatformResourceIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "VortalReceipt":
					PagedList<GetAllVortalReceiptIdsQueryResultSet> vortalReceiptIdsList = VortalReceiptGenerated.Repository.GetAllVortalReceiptIds(StartIndex, EndIndex);
					if (vortalReceiptIdsList != null && vortalReceiptIdsList.Count>0)
					{
						return TransformToCustomList(vortalReceiptIdsList.Select(list => list.Id).ToList(), vortalReceiptIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "HomePageAlert":
					PagedList<GetAllHomePageAlertIdsQueryResultSet> homePageAlertIdsList = HomePageAlertGenerated.Repository.GetAllHomePageAlertIds(StartIndex, EndIndex);
					if (homePageAlertIdsList != null && homePageAlertIdsList.Count>0)
					{
						return TransformToCustomList(homePageAlertIdsList.Select(list => list.Id).ToList(), homePageAlertIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "Document":
					PagedList<GetAllDocumentIdsQueryResultSet> documentIdsList = DocumentGenerated.Repository.GetAllDocumentIds(StartIndex, EndIndex);
					if (documentIdsList != null && documentIdsList.Count>0)
					{
						return TransformToCustomList(documentIdsList.Select(list => list.Id).ToList(), documentIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "ImpExpConfig":
					PagedList<GetAllImpExpConfigIdsQueryResultSet> impExpConfigIdsList = ImpExpConfigGenerated.Repository.GetAllImpExpConfigIds(StartIndex, EndIndex);
					if (impExpConfigIdsList != null && impExpConfigIdsList.Count>0)
					{
						return TransformToCustomList(impExpConfigIdsList.Select(list => list.Id).ToList(), impExpConfigIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "Signature":
					PagedList<GetAllSignatureIdsQueryResultSet> signatureIdsList = SignatureGenerated.Repository.GetAllSignatureIds(StartIndex, EndIndex);
					if (signatureIdsList != null && signatureIdsList.Count>0)
					{
						return TransformToCustomList(signatureIdsList.Select(list => list.Id).ToList(), signatureIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "MessageTemplate":
					PagedList<GetAllMessageTemplateIdsQueryResultSet> messageTemplateIdsList = MessageTemplateGenerated.Repository.GetAllMessageTemplateIds(StartIndex, EndIndex);
					if (messageTemplateIdsList != null && messageTemplateIdsList.Count>0)
					{
						return TransformToCustomList(messageTemplateIdsList.Select(list => list.Id).ToList(), messageTemplateIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "ApplicationUserProfile":
					PagedList<GetAllApplicationUserProfileIdsQueryResultSet> applicationUserProfileIdsList = ApplicationUserProfileGenerated.Repository.GetAllApplicationUserProfileIds(StartIndex, EndIndex);
					if (applicationUserProfileIdsList != null && applicationUserProfileIdsList.Count>0)
					{
						return TransformToCustomList(applicationUserProfileIdsList.Select(list => list.Id).ToList(), applicationUserProfileIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "PlatformExternalItem":
					PagedList<GetAllPlatformExternalItemIdsQueryResultSet> platformExternalItemIdsList = PlatformExternalItemGenerated.Repository.GetAllPlatformExternalItemIds(StartIndex, EndIndex);
					if (platformExternalItemIdsList != null && platformExternalItemIdsList.Count>0)
					{
						return TransformToCustomList(platformExternalItemIdsList.Select(list => list.Id).ToList(), platformExternalItemIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "SimpleEntity":
					PagedList<AlraBex.Entities.ModelTests.GetAllSimpleEntityIdsQueryResultSet> simpleEntityIdsList = AlraBex.Entities.ModelTests.SimpleEntityGenerated.Repository.GetAllSimpleEntityIds(StartIndex, EndIndex);
					if (simpleEntityIdsList != null && simpleEntityIdsList.Count>0)
					{
						return TransformToCustomList(simpleEntityIdsList.Select(list => list.Id).ToList(), simpleEntityIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "JobReport":
					PagedList<GetAllJobReportIdsQueryResultSet> jobReportIdsList = JobReportGenerated.Repository.GetAllJobReportIds(StartIndex, EndIndex);
					if (jobReportIdsList != null && jobReportIdsList.Count>0)
					{
						return TransformToCustomList(jobReportIdsList.Select(list => list.Id).ToList(), jobReportIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "Emp":
					// Like Task, Emp's result set and repository are reached through the fully
					// written Sybetec namespace.
					PagedList<AlraBex.Entities.Sybetec.GetAllEmpIdsQueryResultSet> empIdsList = AlraBex.Entities.Sybetec.EmpGenerated.Repository.GetAllEmpIds(StartIndex, EndIndex);
					if (empIdsList != null && empIdsList.Count>0)
					{
						return TransformToCustomList(empIdsList.Select(list => list.Id).ToList(), empIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				case "BalancePoint":
					PagedList<GetAllBalancePointIdsQueryResultSet> balancePointIdsList = BalancePointGenerated.Repository.GetAllBalancePointIds(StartIndex, EndIndex);
					if (balancePointIdsList != null && balancePointIdsList.Count>0)
					{
						return TransformToCustomList(balancePointIdsList.Select(list => list.Id).ToList(), balancePointIdsList.HasMoreEntities);
					}
					return new CustomList<long>();		
				default:
					// Unknown names throw here too, so an entity added only to
					// GetSystemObjectClassName still throws here until it gets its own case and
					// repository call.
					throw new NotImplementedException();			
			}
		}
		
		/// <summary>
		/// Copies the IDs one by one into a new CustomList and stamps it with the given
		/// more-entities flag. A null list would throw at the foreach, but GetSystemObjectIds
		/// passes only lists built by ToList, which never returns null.
		/// </summary>
		private static CustomList<long> TransformToCustomList(List<long> list, bool hasMoreEntities)
		{
			CustomList<long> customList = new CustomList<long>();
			// For an empty input the result is an empty list that still carries the given flag,
			// because the flag is set regardless of the list's contents.
			customList.HasMoreEntities = hasMoreEntities;
			// Items are appended in enumeration order, so the order in which the repository
			// returned the IDs is kept.
			foreach(long id in list)
			{
				customList.Add(id);
			}
			return customList;	
		}
		
		/// <summary>
		/// Returns the sentence code of the received entity
		/// </summary>
		/// <param name="systemObjectName">Received entity</param>
		public static string GetSystemObjectSentenceCode(string systemObjectName)
		{
			// Only the four entities defined in this test project have a sentence code here. Every
			// entity from the common library, and any other name, falls through to the exception
			// below. The code matches the class namespace without its "Entities" segment. For
			// example, SimpleEntity has the class name
			// AlraBex.Entities.ModelTests.SimpleEntity and the sentence code
			// AlraBex.ModelTests.SimpleEntity.
			switch (systemObjectName)
			{
				// The codes are fixed string literals, not built from the types that
				// GetSystemObjectClassName returns, so moving an entity's class to another
				// namespace does not change its code here.
				case "SimpleEntity":
					return "AlraBex.ModelTests.SimpleEntity";
				case "Emp":
					return "AlraBex.Vortaltests.Emp";
				case "IndexEntity":
					return "AlraBex.ModelTests.IndexEntity";
				case "Task":
					return "AlraBex.Vortaltests.Task";
			}
			// Unlike the other two methods, the throw sits after the switch rather than in a
			// default branch; the effect is the same, since each case returns before reaching it.
			throw new NotImplementedException();
		}
	}
}
