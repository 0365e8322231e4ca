using System;

using Diagnostics = System.Diagnostics;

using Array  = System.Array;
using Decimal = System.Decimal;
using StringBuilder = System.Text.StringBuilder;

using Icon = System.Drawing.Icon;
using Rectangle = System.Drawing.Rectangle;

using TreeNode = System.Windows.Forms.TreeNode;

namespace x9View
{		
	/// <summary>
	/// Summary description for x9CreditItem.
	/// </summary>
	public abstract class x9CreditItem : x9Item, MelsaRia.x9IF.ICreditItem
	{
		/// <summary>
		/// The object data is looked up under the fixed key "x9CreditItem", so all credit items
		/// share the same layout for a given standard.
		/// </summary>
		protected x9CreditItem(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex) : base(parent, absoluteIndex, relativeIndex)
		{
			m_objData = standard.GetObjectData("x9CreditItem");
		}

		/// <summary>
		/// Credit items are identified by their sequence number rather than by their position.
		/// </summary>
		public override string ID { get { return SequenceNumber; } }

		//*****

		public override bool IsActionable
		{
			// Standards other than PrivaVio and Canadian_ZALVOLOR always count a credit as
			// actionable. For those two, items are scanned forward from this item's Index. The
			// scan stops at the end of the cash letter for PrivaVio, or at a credit item for
			// Canadian_ZALVOLOR. Finding any non-deleted item before that stop makes the result false.
			// If the scan reaches its stop or the end of the file without one, the result stays
			// true.
			get
			{
				//	Special processing should only occur for PrivaVio and Canadian_ZALVOLOR
				if (this.Standard != Standard.PrivaVio && this.Standard != Standard.Canadian_ZALVOLOR) { return true; }

				bool returnValue = true;

				ImageFile imageFile = File.ImageFile;
				x9CashLetter cashLetter = CashLetter;

				for (int i = Index; i < imageFile.ItemCount; i ++)
				{
					x9Item item = imageFile.GetItem(i);
					if ((this.Standard == Standard.PrivaVio && item.CashLetter != cashLetter) ||
						(this.Standard == Standard.Canadian_ZALVOLOR && item is x9CreditItem)) { break; }
					if (!item.IsDeleted)
					{
						returnValue = false;
						break;
					}
				}

				return returnValue;
			}
		}

		public abstract string   AccountNumber       { get; }

		/// <summary>
		/// -1 stands for "no value" when a derived record does not carry this field.
		/// </summary>
		public virtual int    RecordUsageIndicator       { get { return -1; } }
		public virtual string TypeOfAccountCode     { get { return ""; } }
		public virtual string SourceOfWorkCode      { get { return ""; } }
		public virtual string WorkType              { get { return ""; } }
		/// <summary>
		/// No setter or initializer is shown here, so this is false unless a derived class
		/// overrides it.
		/// </summary>
		public virtual bool   HasWorkType           { get; }

		public abstract string AuxOnUs              { get; }
		public abstract bool   HasDocumentationType { get; }
	}
}
