/*
 * Packs a record number and a field number into one int and compares, hashes and prints that
 * packed value. The field takes the low 8 bits and the record number the bits above them.
 */
namespace x9View
{
    public class FieldIndex
    {
        private int m_index;

        private FieldIndex()
        {
        }

        public FieldIndex(int value)
        {
            m_index = value;
        }

        public FieldIndex(int recordNumber, int field)
        {
            // Example: record 3, field 5 gives (3 << 8) | 5 = 773. The field must lie within
            // 0–255, or it spills into the record bits and RecordNumber no longer returns the
            // record.
            m_index = (recordNumber << 8) | field;
        }

        public static explicit operator FieldIndex(int value)
        {
            return new FieldIndex(value);
        }
        public static implicit operator int(FieldIndex f)
        {
            return f.m_index;
        }
        /// <summary>
        /// Compares by packed value. Two nulls are equal, and a null never equals an instance.
        /// </summary>
        public static bool operator ==(FieldIndex left, FieldIndex right)
        {
            if (((object)left) == null)
            {
                if (((object)right) == null)
                {
                    return true;
                }
                return false;
            }
            else if (((object)right) == null)
            {
                return false;
            }

            return left.m_index == right.m_index;
        }

        public static bool operator !=(FieldIndex left, FieldIndex right)
        {
            if (((object)left) == null)
            {
                if (((object)right) != null)
                {
                    return true;
                }
                return false;
            }
            else if (((object)right) == null)
            {
                return true;
            }

            return left.m_index != right.m_index;
        }

        public int RecordNumber
        {
            get { return (m_index >> 8); }
        }

        public int Field
        {
            get { return (m_index & 255); }
        }

        public override int GetHashCode()
        {
            return m_index;
        }

        /// <summary>
        /// Also equal to a boxed int holding the same packed value, which keeps it consistent with
        /// the implicit int conversion and GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is FieldIndex)
            {
                return m_index == ((FieldIndex)obj).m_index;
            }
            else if (obj is int)
            {
                return m_index == (int)obj;
            }

            return false;
        }
        
        /// <summary>
        /// Two-digit zero padding; packed 773 prints as "03.05".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0:D2}.{1:D2}", RecordNumber, Field);
        }
    }
}
