/*
 * Operands that read data out of the components of an item being matched. Value_Field finds a
 * record by number, takes a one-based field from it, and splits on-us fields on '/' so that Part
 * can select one piece. Its typed getters and type probes all start from GetFD. Value_MICR returns
 * the MICR line of the first record's item. Neither can stand as a condition: the base IsMatch
 * throws, so operators such as Op_Is read these values through their getters instead.
 */
using System;
using System.Collections.Generic;

namespace x9View.Selection
{
    internal abstract class Value : Construct
    {
        public Value(int position) : base(position)
        {
        }

        public override bool IsMatch(Standard standard, System.Collections.IList components)
        {
            throw new RuntimeException();
        }
    }

    internal class Value_Field : Value
    {
        /// <summary>
        /// Record number to look for among the components; it is -1 after construction.
        /// </summary>
        public int Record
        {
            get; set;
        }

        /// <summary>
        /// '0' stops GetFD at the first record with a matching number; any other character leaves
        /// the last matching record selected.
        /// </summary>
        public char RecordIndex
        {
            get; set;
        }

        /// <summary>
        /// One-based index into the record's fields; GetFD rejects values below 1 or above
        /// FieldCount.
        /// </summary>
        public int FieldIndex
        {
            get; set;
        }

        /// <summary>
        /// Zero-based piece of a '/'-separated on-us field; the getters ignore it for other fields.
        /// </summary>
        public int Part
        {
            get; set;
        }

        public Value_Field(int position) : base(position)
        {
            this.Record = -1;
            this.RecordIndex = '0';
            this.FieldIndex = -1;
            this.Part = 0;
        }

        public override void Dump(string prefix)
        {
            // Record 25, RecordIndex '0', FieldIndex 4 and Part 0 print as "25[0],4,0".
            Console.WriteLine(prefix + Record + "[" + RecordIndex + "]," + FieldIndex + "," + Part);
        }

        public FieldData GetFD(System.Collections.IList components, out BaseRecord br, out bool isONUS)
        {
            // count advances only when RecordIndex is '0', so the break comes at the first match;
            // for other RecordIndex values every match overwrites br.
            int count = 0;

            isONUS = false;
            br = null;

            foreach (object o in components)
            {
                BaseRecord x = o as BaseRecord;
                if (x != null)
                {
                    if (x.RecordNumber == this.Record)
                    {
                        br = x;

                        if (this.RecordIndex == '0')
                        {
                            if (++count == 1)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            if (br != null)
            {
                // FieldIndex is one-based: with a FieldCount of 10, values 1 to 10 pass.
                if ((this.FieldIndex < 1) || (this.FieldIndex > br.FieldCount))
                {
                    throw new RuntimeException(Record + "[" + RecordIndex + "]," + FieldIndex + "," + Part + ": invalid field index specified");
                }

                // The on-us flag is raised only in records 25 and 31, for the field at the
                // position GetFieldPosition returns for the given argument, shifted to one-based.
                if (br.RecordNumber == 25 && FieldIndex == (br.GetFieldPosition(6405)+1)) 
                {
                    isONUS = true;
                }
                else if (br.RecordNumber == 31  && FieldIndex == (br.GetFieldPosition(7939)+1))
                {
                    isONUS = true;
                }

                // Converts back to the zero-based indexer.
                return br[FieldIndex - 1];
            }

            // No record with the requested number was found in components.
            return null;
        }

        public override double GetDouble(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;

            FieldData fd = this.GetFD(components, out br, out isONUS);

            if (fd != null)
            {
                if (isONUS)
                {
                    string[] parts = fd.Text.Split('/');

                    if ((Part >= 0) && (Part < parts.Length))
                    {
                        // On-us text "12/345" with Part 1 yields 345.
                        return Double.Parse(parts[Part]);
                    }
                    else
                    {
                        throw new RuntimeException("specified portion of OnUs field does not exist");
                    }
                }

                // Amount and number fields are the only fields outside on-us that yield a double;
                // anything else, or a missing record, throws.
                if (fd is x9View.Fields.AmountData) return (double)(decimal)((x9View.Fields.AmountData)fd).Amount;
                if (fd is x9View.Fields.NumberData) return ((x9View.Fields.NumberData)fd).Number;
                throw new RuntimeException();
            }

            throw new RuntimeException();
        }

        public override Int64 GetInt64(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;
            FieldData fd = this.GetFD(components, out br, out isONUS);
            if (fd != null)
            {
                if (isONUS)
                {
                    string[] parts = fd.Text.Split('/');
                    if ((Part >= 0) && (Part < parts.Length))
                    {
                        return Int64.Parse(parts[Part]);
                    }
                    else
                    {
                        throw new RuntimeException("specified portion of OnUs field does not exist");
                    }
                }
                // Unlike GetDouble, this method does not accept an amount field.
                if (fd is x9View.Fields.NumberData) return ((x9View.Fields.NumberData)fd).Number;
                throw new RuntimeException();
            }

            throw new RuntimeException();
        }

        public override string GetString(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;
            FieldData fd = this.GetFD(components, out br, out isONUS);
            if (fd != null)
            {
                if (isONUS)
                {
                    string[] parts = fd.Text.Split('/');
                    if ((Part >= 0) && (Part < parts.Length))
                    {
                        return parts[Part].Trim();
                    }
                    else
                    {
                        throw new RuntimeException("specified portion of OnUs field does not exist");
                    }
                }

                // Binary data fields are refused rather than rendered as text.
                if (fd is x9View.Fields.VariableBinaryData) throw new RuntimeException();

                return fd.Text.Trim();
            }

            throw new RuntimeException();
        }

        /// <summary>
        /// Only amount fields count as doubles here; CanBeDouble widens this to number and on-us
        /// fields, which GetDouble can also convert.
        /// </summary>
        public override bool IsDouble(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;
            FieldData fd = this.GetFD(components, out br, out isONUS);
            if (fd is x9View.Fields.AmountData) return true;
            return false;
        }

        public override bool CanBeDouble(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;
            FieldData fd = this.GetFD(components, out br, out isONUS);

            // On-us answers true before the field type is looked at, but a non-numeric piece still
            // fails later when it is parsed.
            if (isONUS) return true;
            if (fd is x9View.Fields.NumberData) return true;
            if (fd is x9View.Fields.AmountData) return true;
            return false;
        }

        /// <summary>
        /// IsInt64 and CanBeInt64 accept the same cases: on-us fields and number fields.
        /// </summary>
        public override bool IsInt64(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;
            FieldData fd = this.GetFD(components, out br, out isONUS);
            if (isONUS) return true;
            if (fd is x9View.Fields.NumberData) return true;
            return false;
        }

        public override bool CanBeInt64(System.Collections.IList components)
        {
            bool isONUS;
            BaseRecord br;
            FieldData fd = this.GetFD(components, out br, out isONUS);
            if (isONUS) return true;
            if (fd is x9View.Fields.NumberData) return true;
            return false;
        }
    }

    internal class Value_MICR : Value
    {
        public Value_MICR(int position) : base(position)
        {
        }

        public override void Dump(string prefix)
        {
            Console.WriteLine("micr");
        }

        /// <summary>
        /// Returns the MICR of the first BaseRecord that has an item; if there is none, it throws a
        /// RuntimeException with no message.
        /// </summary>
        public MelsaRia.x9IF.IMICR GetMICR(System.Collections.IList components)
        {
            foreach (object o in components)
            {
                BaseRecord br = o as BaseRecord;
                if (br != null)
                {
                    x9Item item = br.Item;
                    if (item != null)
                    {
                        return item.MICR;
                    }
                }
            }

            throw new RuntimeException();
        }

        /// <summary>
        /// The string form is whatever the MICR object's ToString produces.
        /// </summary>
        public override string GetString(System.Collections.IList components)
        {
            return GetMICR(components).ToString();
        }
    }
}
