/*
 * Keeps records in insertion order and maintains each record's Index as its one-based position, so
 * IndexOf is a subtraction rather than a search.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace x9View
{
	public class RecordArrayList: IEnumerable
	{
		List<BaseRecord> m_records;
		public List<BaseRecord> Items {get{return m_records;} }
		
		private class RecordEnumerator : IEnumerator 
		{
			List<BaseRecord> m_records;
			int m_position = -1;
			public RecordEnumerator(List<BaseRecord> records)
			{
				m_records = records;
			}
			
			public object Current 
			{
				get
				{
					return m_records[m_position];
				}
			}
			
			public bool MoveNext()
			{
				// The position starts at -1, so the first MoveNext lands on element 0. The
				// enumerator reads the live list with no change check, so records added during
				// enumeration are visited.
				m_position++;
				return m_position < m_records.Count;
			}
			
			public void Reset()
			{
				m_position = -1;
			}
		}

		public RecordArrayList()
		{
			m_records = new List<BaseRecord>();
		}
		
		public int Count
		{
			get{return m_records.Count;}
		}
		
		public void Add(BaseRecord rec)
		{
			// Index is set before the add. For example, with three records already stored, the new
			// record gets Index 4, which maps back to list position 3.
			rec.Index = m_records.Count + 1;
			m_records.Add(rec);
		}
		
		public void Insert(int index, BaseRecord rec)
		{
			// Every record from the insertion point onward shifts by one, so their indices are
			// renumbered. Records before index keep theirs.
			m_records.Insert(index, rec);

			//Adjust the indices of all the items that come after the one we've just inserted
			for(int i=index; i<m_records.Count; i++)
			{
				m_records[i].Index = i + 1;
			}
		}
		
		public int IndexOf(BaseRecord rec)
		{
			// Trusts the stored Index and does not check that rec belongs to this list. A record
			// from another list yields its position in that list.
			return rec.Index - 1;
		}
		
		public BaseRecord this[int index]
		{
			get{			
				return m_records[index];
			}
		}
		
		public IEnumerator GetEnumerator()
		{
			return new RecordEnumerator(m_records);
		}
	}
}
