/*
 * Tracks progress for long-running file operations and reports it through a callback. Setting
 * RecordsProcessed or BytesRead recomputes a whole percentage, with byte totals taking precedence
 * over record totals, and calls the callback only when that percentage rises. The callback's out
 * argument becomes the cancellation flag read through CancellationPending. ParseContext adds cash
 * letter, bundle and item counters with a stack for nesting, SaveContext holds save options and a
 * list of records, and OpenContext and AnalyzeContext add nothing of substance.
 */
using System.Collections.Generic;

namespace x9View
{
	//--------------------------------------------------------------------------------------------
	public abstract class Context
	{
		//----------------------------------------------------------------------------------------
		private readonly ProgressCallback cbProgress;
		private readonly object userContext;

		private int recordsProcessed;
		private int totalRecords;

		private long bytesRead;
		private long totalBytes;

		private int percentComplete;

		private bool doCancel;

		//----------------------------------------------------------------------------------------
		public Context(ProgressCallback _cbProgress, object _userContext)
		{
			cbProgress = _cbProgress;
			userContext = _userContext;
			recordsProcessed = 0;
			totalRecords = 0;
			bytesRead = 0;
			totalBytes = 0;
			// Starting at -1 lets the first update at 0% reach the callback.
			percentComplete = -1;
			doCancel = false;
		}

		public bool CancellationPending => doCancel;

		//----------------------------------------------------------------------------------------
		public int RecordsProcessed
		{
			get { return recordsProcessed; }
			set
			{
				recordsProcessed = value;
				// Every assignment, including the increment in BaseRecord.Analyze, may trigger a
				// progress callback.
				Update();
			}
		}

		//----------------------------------------------------------------------------------------
		public int TotalRecords
		{
			get { return totalRecords; }
			set { totalRecords = value; }
		}

		//----------------------------------------------------------------------------------------
		public long BytesRead
		{
			get { return bytesRead; }
			set
			{
				bytesRead = value;
				Update();
			}
		}

		//----------------------------------------------------------------------------------------
		public long TotalBytes
		{
			get { return totalBytes; }
			set { totalBytes = value; }
		}

		//----------------------------------------------------------------------------------------
		private void Update()
		{
			int p = 0;
			if (totalBytes != 0)
				p = (int)((bytesRead * 1000L + 5) / (totalBytes * 10));
			else if (totalRecords != 0)
				p = (((recordsProcessed * 1000) + 5) / (totalRecords * 10));
			// Only increases up to 100 are reported, so repeated values, falling values and
			// overshoot are dropped. Without a callback, percentComplete never advances and
			// cancellation is never requested.
			if (p > percentComplete && p <= 100)
			{
				if (cbProgress != null)
				{
					cbProgress(p, recordsProcessed, userContext, out doCancel);
					percentComplete = p;
				}
			}
		}
	}

	//--------------------------------------------------------------------------------------------
	class OpenContext : Context
	{
		public OpenContext(ProgressCallback _cbProgress, object _userContext)
			: base(_cbProgress, _userContext)
		{
		}
	}

	//--------------------------------------------------------------------------------------------
	public class ParseContext : Context
	{
		public int AbsoluteCashLetterIndex { get; set; }
		public int RelativeCashLetterIndex { get; set; }
		public int AbsoluteBundleIndex { get; set; }
		public int RelativeBundleIndex { get; set; }
		public int AbsoluteItemIndex { get; set; }
		public int RelativeItemIndex { get; set; }

		public Standard Standard { get; private set; }

		/// <summary>
		/// Saves the outer relative item index when a cash letter or bundle begins, so it can be
		/// restored when that level ends. Begin and End calls must pair up, since popping an empty
		/// stack throws.
		/// </summary>
		private readonly Stack<int> ItemIndices;

		//------------------------------------------------------------------------------------
		public ParseContext(Standard standard, ProgressCallback _cbProgress, object _userContext, bool _useAbsolute)
			: base(_cbProgress, _userContext)
		{
			Standard = standard;
			AbsoluteBundleIndex = 1;
			RelativeBundleIndex = 1;
			AbsoluteCashLetterIndex = 1;
			RelativeCashLetterIndex = 1;
			AbsoluteItemIndex = 1;
			RelativeItemIndex = 1;
			ItemIndices = new Stack<int>();
		}

		//------------------------------------------------------------------------------------
		public void BeginCashLetter()
		{
			// Entering a cash letter restarts bundle numbering but leaves the item index as it is;
			// the pushed value comes back at EndCashLetter.
			ItemIndices.Push(RelativeItemIndex);
			RelativeBundleIndex = 1;
		}
		public void BeginBundle()
		{
			ItemIndices.Push(RelativeItemIndex);
			// Item numbering restarts per bundle: if RelativeItemIndex is 3 at BeginBundle, it
			// becomes 1, and EndBundle restores 3.
			RelativeItemIndex = 1;
		}

		public void EndBundle()
		{
			RelativeItemIndex = ItemIndices.Pop();
		}
		public void EndCashLetter()
		{
			RelativeItemIndex = ItemIndices.Pop();
		}
	}

	//--------------------------------------------------------------------------------------------
	class SaveContext : Context
	{
		//----------------------------------------------------------------------------------------
		private readonly bool updateFields;
		private readonly bool updateTotals;
		private readonly bool changeLocation;
		private readonly bool onlySelected;
		private string filename;

		public List<BaseRecord> savedRecords;

		//------------------------------------------------------------------------------------
		public SaveContext(bool _updateTotals, bool _updateFields, bool _onlySelected, ProgressCallback _cbProgress, object _userContext, bool _changeLocation)
			: base(_cbProgress, _userContext)
		{
			// The options are fixed at construction and exposed read-only below.
			updateFields = _updateFields;
			updateTotals = _updateTotals;
			changeLocation = _changeLocation;
			onlySelected = _onlySelected;
			savedRecords = new List<BaseRecord>();
		}

		//------------------------------------------------------------------------------------
		public bool UpdateTotals => updateTotals;

		public bool UpdateFields => updateFields;

		public bool ChangeLocation => changeLocation;

		public bool OnlySelected => onlySelected;

		public string Filename { get { return filename; } set { filename = value; } }
	}

	//--------------------------------------------------------------------------------------------
	public class AnalyzeContext : Context
	{
		//------------------------------------------------------------------------------------
		public AnalyzeContext(ProgressCallback _cbProgress, object _userContext)
			: base(_cbProgress, _userContext)
		{
		}


		public void LogPicklistMessage(x9Obj obj, int m, bool warning)
		{
		}
	}
}
