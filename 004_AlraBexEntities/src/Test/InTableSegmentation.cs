using System;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	///	Represents InTableSegmentation
	/// </summary>
	[Serializable()]
	public class InTableSegmentation : InTableSegmentationGenerated
	{

	}//InTableSegmentation


}//AlraBex.Entities.Test
