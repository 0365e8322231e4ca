/*
 * Implements the unary "is" tests of the validation rule language, each answering a yes-or-no
 * question about the field named by the operand variable. Create picks the test from a keyword
 * and, for scoped tests, a token naming the file, cash letter, bundle or item that bounds the
 * comparison. The blank, conformant, routing-number-style and credit tests look only at the
 * current field. The first, last, latest, oldest, same and unique tests keep per-scope state that
 * OnAdd, OnDelete, OnRestore and, for some, OnModify update as records change, and evaluation
 * reads that state. All of these except unique then call the rule engine's Check on the affected
 * fields so that their results are recomputed.
 */
using x9View.Fields;
using System;
using System.Collections.Generic;

namespace x9View.Validation_Rules
{
    class Operator_Is : Operator_Unary
    {
        /// <summary>
        /// The cast assumes the operand is a Variable; every test reads its field index or field
        /// data through this property.
        /// </summary>
        public Variable Variable { get { return (Variable)m_l; } }

        public override int Precedence
        {
            get
            {
                return 6;
            }
        }

        public override bool IsBoolean { get { return true; } }


        /// <summary>
        /// The keyword is matched case-insensitively, and an unknown keyword yields null, so
        /// callers must handle that. The routing_number test takes no negation flag. Only first,
        /// last, latest, oldest, same and unique receive the scope token in obj.
        /// </summary>
        public static Operator_Is Create(bool not, string type, RuleToken obj)
        {

            switch (type.ToLower())
            {
                case "blank":
                    return new Operator_IsBlank(not);
                case "conformant":
                    return new Operator_IsConformant(not);
                case "cp00rsnnn":
                    return new Operator_Is_CP00RSNNN(not);
                case "credit":
                    return new Operator_Is_Credit(not);
                case "first":
                    return new Operator_IsFirst(not, obj);
                case "last":
                    return new Operator_IsLast(not, obj);
                case "latest":
                    return new Operator_IsLatest(not, obj);
                case "oldest":
                    return new Operator_IsOldest(not, obj); ;
                case "routing_number":
                    return new Operator_IsRoutingNumber();
                case "same":
                    return new Operator_IsSame(not, obj);
                case "ttttt-fff":
                    return new Operator_Is_TTTTT_FFF(not);
                case "unique":
                    return new Operator_IsUnique(not, obj);
                default:
                    return null;
            }
        }


        /// <summary>
        /// Maps a scope token to the record's enclosing object of that kind. Any other token gives
        /// null, which the scoped tests treat as having no scope.
        /// </summary>
        protected x9Obj GetRoot(BaseRecord rec, RuleToken root)
        {
            switch (root)
            {
                case RuleToken.Bundle:
                    return rec.Bundle;
                case RuleToken.CashLetter:
                    return rec.CashLetter;
                case RuleToken.File:
                    return rec.File;
                case RuleToken.Item:
                    return rec.Item;
                default:
                    return null;
            }
        }
    }

    class Operator_IsBlank : Operator_Is
    {
        private bool m_not;

        public Operator_IsBlank(bool not)
        {
            m_not = not;
        }

        /// <summary>
        /// Whitespace-only text counts as blank because the text is trimmed before the empty check;
        /// the negation flag simply inverts the outcome.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool result =
                string.IsNullOrEmpty(Variable.GetText(context).Trim()) ? true : false;

            if (m_not)
            {
                result = !result;
            }

            return result;
        }
    }

    class Operator_IsConformant : Operator_Is
    {
        private bool m_not;

        public Operator_IsConformant(bool not)
        {
            m_not = not;
        }

        /// <summary>
        /// Conformance is decided by the variable itself; this test only applies the optional
        /// negation.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool result =
                Variable.Conforms(context) ? true : false;

            if (m_not)
            {
                result = !result;
            }

            return result;
        }
    }

    class Operator_IsFirst : Operator_Is
    {
        private bool m_not;
        /// <summary>
        /// Maps each scope object to the earliest record carrying the variable's record number. A
        /// value can be null after deletions leave no such record.
        /// </summary>
        private Dictionary<x9Obj, BaseRecord> m_first;
        private RuleToken m_root;

        public Operator_IsFirst(bool not, RuleToken root)
        {
            m_not = not;
            m_first = new Dictionary<x9Obj, BaseRecord>();
            m_root = root;
        }

        public override bool EvaluateAsBoolean(RuleContext context)
        {
            // The target is a field, so its parent record is what gets compared with the stored
            // first record.
            BaseRecord target = context.Target.Parent;
            x9Obj root = GetRoot(target, m_root);

            // A missing scope fails the test even when it is negated.
            if (root == null)
                return false;

            // Reading the entry relies on OnAdd having stored one for this scope; the dictionary
            // indexer throws KeyNotFoundException otherwise.
            if (m_not)
                return m_first[root] != target;

            return m_first[root] == target;
        }

        /// <summary>
        /// Only the first add per scope is stored, or the first add after the scope's entry was
        /// cleared; later adds never replace it.
        /// </summary>
        public override void OnAdd(BaseRecord rec)
        {
            // Only records with the same record number as the variable's field can be first; all
            // others are ignored.
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord first;

                    if (m_first.TryGetValue(root, out first) == false || first == null)
                    {
                        m_first[root] = rec;
                    }
                }
            }
        }

        /// <summary>
        /// Searches depth-first in component order for the earliest non-deleted record with record
        /// number rn. A record is treated as a leaf, so its own components are never searched. For
        /// example, records A (deleted), B and C in that order give B.
        /// </summary>
        private BaseRecord Find(x9EnumerableObject obj, int rn)
        {
            if (obj is BaseRecord)
            {
                BaseRecord nrec = (BaseRecord)obj;

                if (nrec.IsDeleted == false &&
                    nrec.RecordNumber == rn)
                {
                    return nrec;
                }

                return null;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                BaseRecord drec = Find(o, rn);

                if (drec != null)
                {
                    return drec;
                }
            }

            return null;
        }

        /// <summary>
        /// When the deleted record was the first, the next surviving record takes its place, or
        /// null when none remains. Because OnAdd treats null as empty, a later add can then fill
        /// the slot.
        /// </summary>
        public override void OnDelete(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord first = m_first[root];

                    if (rec == first)
                    {
                        FieldIndex fIndex = Variable.Field;

                        // Find skips records flagged as deleted, so the scan yields the next
                        // record in component order.
                        m_first[root] = first = Find(root, rec.RecordNumber);

                        if (first != null)
                        {
                            // The new first record now passes the test, so its field is rechecked.
                            first.Standard.RuleEngine.Check(first.GetFieldData((int)fIndex));
                        }

                        // The deleted record is rechecked too, so that its stale result as first
                        // is refreshed.
                        rec.Standard.RuleEngine.Check(
                            rec.GetFieldData((int)fIndex));
                    }
                }
            }
        }

        /// <summary>
        /// A restored record becomes first only if a fresh scan finds it earliest. For example,
        /// with A, B, C where A was deleted and B is first, restoring A makes A first and rechecks
        /// both B and A.
        /// </summary>
        public override void OnRestore(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    FieldIndex fIndex = Variable.Field;
                    BaseRecord frec = Find(root, rec.RecordNumber);

                    if (rec == frec)
                    {
                        BaseRecord first = m_first[root];

                        m_first[root] = rec;

                        if (first != null)
                        {
                            first.Standard.RuleEngine.Check(
                                first.GetFieldData((int)fIndex));
                        }

                        rec.Standard.RuleEngine.Check(
                            rec.GetFieldData((int)fIndex));
                    }
                }
            }
        }
    }

    class Operator_IsLast : Operator_Is
    {
        private bool m_not;
        /// <summary>
        /// Maps each scope to the record counted as last. OnAdd overwrites the entry
        /// unconditionally, so the most recently added matching record wins.
        /// </summary>
        private Dictionary<x9Obj, BaseRecord> m_last;
        private RuleToken m_root;

        public Operator_IsLast(bool not, RuleToken root)
        {
            m_not = not;
            m_last = new Dictionary<x9Obj, BaseRecord>();
            m_root = root;
        }

        public override bool EvaluateAsBoolean(RuleContext context)
        {
            BaseRecord target = context.Target.Parent;
            x9Obj root = GetRoot(target, m_root);

            if (root == null)
                return false;

            if (m_not)
                return m_last[root] != target;

            return m_last[root] == target;
        }

        public override void OnAdd(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    m_last[root] = rec;
                }
            }
        }

        /// <summary>
        /// Mirrors the first-record search but walks components from the end, returning the last
        /// non-deleted record with record number rn in component order.
        /// </summary>
        private BaseRecord Find(x9EnumerableObject obj, int rn)
        {
            if (obj is BaseRecord)
            {
                BaseRecord nrec = (BaseRecord)obj;

                if (nrec.IsDeleted == false &&
                    nrec.RecordNumber == rn)
                {
                    return nrec;
                }

                return null;
            }

            for (int i = obj.Components.Count - 1; i >= 0; --i)
            {
                x9EnumerableObject item =
                    obj.Components[i];

                BaseRecord drec = Find(item, rn);

                if (drec != null)
                {
                    return drec;
                }
            }

            return null;
        }

        /// <summary>
        /// If the deleted record was last, its nearest surviving predecessor, or null, replaces it.
        /// Both the new last record and the deleted record are then rechecked.
        /// </summary>
        public override void OnDelete(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord last = m_last[root];

                    if (rec == last)
                    {
                        FieldIndex fIndex = Variable.Field;

                        m_last[root] = last = Find(root, rec.RecordNumber);

                        if (last != null)
                        {
                            last.Standard.RuleEngine.Check(
                            last.GetFieldData((int)fIndex));
                        }

                        rec.Standard.RuleEngine.Check(
                            rec.GetFieldData((int)fIndex));
                    }
                }
            }
        }

        /// <summary>
        /// Restoring makes the record last only if the reverse scan now reaches it first; the
        /// previous last record and the restored record are then rechecked.
        /// </summary>
        public override void OnRestore(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    FieldIndex fIndex = Variable.Field;

                    BaseRecord frec = Find(root, rec.RecordNumber);

                    if (rec == frec)
                    {
                        BaseRecord last = m_last[root];

                        m_last[root] = rec;

                        if (last != null)
                        {
                            last.Standard.RuleEngine.Check(
                                last.GetFieldData((int)fIndex));
                        }

                        rec.Standard.RuleEngine.Check(
                            rec.GetFieldData((int)fIndex));
                    }
                }
            }
        }
    }

    class Operator_IsLatest : Operator_Is
    {
        private bool m_not;
        /// <summary>
        /// Maps each scope to the record holding the greatest valid date in the variable's field.
        /// </summary>
        private Dictionary<x9Obj, BaseRecord> m_latest;
        private RuleToken m_root;

        public Operator_IsLatest(bool not, RuleToken root)
        {
            m_not = not;
            m_latest = new Dictionary<x9Obj, BaseRecord>();
            m_root = root;
        }

        public override bool EvaluateAsBoolean(RuleContext context)
        {
            BaseRecord target = context.Target.Parent;

            bool result = true;
            // The field is cast to DateData. An invalid date passes the test whatever the negation
            // flag says.
            DateData date = (DateData)target.GetFieldData((int)Variable.Field);

            if (date.IsValid == false)
            {
                return result;
            }

            x9Obj root = GetRoot(target, m_root);

            // A missing scope fails the test.
            if (root == null)
                return false;

            // Dates are compared for equality rather than records for identity, so every record
            // sharing the latest date passes. For example, two records dated day 9 beside one
            // dated day 5 both pass, and the day 5 record fails.
            DateData latest =
                (DateData)m_latest[root].GetFieldData((int)Variable.Field);

            if (m_not)
            {
                result = (date.Date != latest.Date) ? true : false;
            }
            else
            {
                result = (date.Date == latest.Date) ? true : false;
            }

            return result;
        }

        /// <summary>
        /// Records with invalid dates never become latest. A strictly later date replaces the
        /// stored record and an equal date does not, so among ties the earlier-added record stays.
        /// </summary>
        public override void OnAdd(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                FieldIndex fIndex = Variable.Field;

                DateData date = (DateData)rec.GetFieldData((int)fIndex);

                if (date.IsValid)
                {
                    x9Obj root = GetRoot(rec, m_root);

                    if (root != null)
                    {
                        BaseRecord latest;

                        if (m_latest.TryGetValue(root, out latest) == true && latest != null)
                        {
                            DateData latestDate =
                                (DateData)latest.GetFieldData((int)fIndex);

                            if ((DateTime)latestDate.Date < date.Date)
                            {
                                m_latest[root] = rec;
                            }
                        }
                        else
                        {
                            m_latest[root] = rec;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans every record in the scope that has the variable's record number, keeping the
        /// non-deleted one with the greatest valid date in latest and its date in dt. Because
        /// latest starts null, the first valid date is taken whatever dt held, so the caller's
        /// starting dt only seeds the variable. The strict comparison keeps the first record found
        /// among ties.
        /// </summary>
        private void Find(x9EnumerableObject obj, ref BaseRecord latest,
                                 ref DateTime dt, int rn)
        {
            if (obj is BaseRecord)
            {
                BaseRecord nrec = (BaseRecord)obj;

                if (nrec.IsDeleted == false &&
                    nrec.RecordNumber == Variable.Field.RecordNumber)
                {
                    DateData date =
                        (DateData)nrec.GetFieldData((int)Variable.Field);

                    if (date.IsValid)
                    {
                        if (latest == null || date.Date > dt)
                        {
                            dt = date.Date;
                            latest = nrec;
                        }
                    }
                }
                return;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                Find(o, ref latest, ref dt, rn);
            }
        }

        /// <summary>
        /// Re-runs the rule engine on the variable's field in every record of that record number
        /// under obj, deleted ones included. A new latest date can change the outcome for each of
        /// them.
        /// </summary>
        private void Check(x9EnumerableObject obj)
        {
            if (obj is BaseRecord)
            {
                BaseRecord rec = (BaseRecord)obj;

                if (rec.RecordNumber == Variable.Field.RecordNumber)
                {
                    rec.Standard.RuleEngine.Check(
                        rec.GetFieldData((int)Variable.Field));
                }

                return;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                Check(o);
            }
        }

        /// <summary>
        /// TryGetValue leaves latest null when the scope has no entry, so the comparison fails and
        /// nothing happens. When the latest record itself is deleted, a rescan picks the new
        /// latest, or null, and the whole scope is rechecked.
        /// </summary>
        public override void OnDelete(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord latest;
                    m_latest.TryGetValue(root, out latest);

                    if (rec == latest)
                    {
                        FieldIndex fIndex = Variable.Field;

                        latest = null;

                        DateTime dt = DateTime.Now;

                        Find(root, ref latest, ref dt, rec.RecordNumber);

                        m_latest[root] = latest;

                        Check(root);
                    }
                }
            }
        }

        /// <summary>
        /// The rescan includes the restored record. Only if that record wins does it become latest
        /// and the scope get rechecked; otherwise the stored latest is unchanged.
        /// </summary>
        public override void OnRestore(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    FieldIndex nrn = Variable.Field;

                    BaseRecord latest = null;

                    DateTime dt = DateTime.Now;

                    Find(root, ref latest, ref dt, rec.RecordNumber);

                    if (rec == latest)
                    {
                        m_latest[root] = rec;

                        Check(root);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to a change in exactly the variable's field.
        /// </summary>
        public override void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
        {
            if (Variable.Field == field)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord latest;

                    if (m_latest.TryGetValue(root, out latest) == true && latest != null)
                    {
                        // If the latest record's own date changed, it may no longer be the
                        // greatest, so the scope is rescanned; the local named first receives the
                        // new latest.
                        if (rec == latest)
                        {
                            BaseRecord first = null;

                            DateTime dt = DateTime.Now;

                            Find(root, ref first, ref dt, latest.RecordNumber);

                            m_latest[root] = first;

                            Check(root);
                        }
                        else
                        {
                            DateData date =
                                (DateData)rec.GetFieldData((int)field);

                            if (date.IsValid)
                            {
                                DateData latestDate =
                                    (DateData)latest.GetFieldData((int)field);

                                // Another record takes over only with a valid date strictly later
                                // than the current latest. For example, with latest day 9, a
                                // record edited to day 12 becomes latest and the scope is
                                // rechecked.
                                if ((DateTime)date.Date > latestDate.Date)
                                {
                                    m_latest[root] = rec;

                                    Check(root);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no latest recorded yet, any valid date becomes latest without
                        // comparison.
                        if (((DateData)rec.GetFieldData((int)field)).IsValid)
                        {
                            m_latest[root] = rec;
                            Check(root);
                        }
                    }
                }
            }
        }


    }

    class Operator_IsOldest : Operator_Is
    {
        private bool m_not;
        /// <summary>
        /// Maps each scope to the record holding the earliest valid date in the variable's field.
        /// </summary>
        private Dictionary<x9Obj, BaseRecord> m_oldest;
        private RuleToken m_root;

        public Operator_IsOldest(bool not, RuleToken root)
        {
            m_not = not;
            m_oldest = new Dictionary<x9Obj, BaseRecord>();
            m_root = root;
        }

        public override bool EvaluateAsBoolean(RuleContext context)
        {
            BaseRecord target = context.Target.Parent;

            bool result = true;
            DateData date =
                (DateData)target.GetFieldData((int)Variable.Field);

            if (date.IsValid == false)
            {
                return result;
            }


            // Unlike the latest test, a missing scope leaves the result true here.
            x9Obj root = GetRoot(target, m_root);

            if (root != null)
            {
                // The entry must already exist for this scope. Because dates are compared for
                // equality, every record sharing the earliest date passes.
                DateData oldest =
                    (DateData)m_oldest[root].GetFieldData((int)Variable.Field);

                if (m_not)
                {
                    result = (date.Date != oldest.Date) ? true : false;
                }
                else
                {
                    result = (date.Date == oldest.Date) ? true : false;
                }
            }
            return result;
        }

        /// <summary>
        /// A strictly earlier valid date replaces the stored oldest record; ties keep the
        /// earlier-added record.
        /// </summary>
        public override void OnAdd(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                FieldIndex fIndex = Variable.Field;

                DateData date = (DateData)rec.GetFieldData((int)fIndex);

                if (date.IsValid)
                {
                    x9Obj root = GetRoot(rec, m_root);

                    if (root != null)
                    {
                        BaseRecord oldest;

                        if (m_oldest.TryGetValue(root, out oldest) == true && oldest != null)
                        {
                            DateData oldestDate =
                                (DateData)oldest.GetFieldData((int)fIndex);

                            if ((DateTime)oldestDate.Date > date.Date)
                            {
                                m_oldest[root] = rec;
                            }
                        }
                        else
                        {
                            m_oldest[root] = rec;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same scan as the latest test with the comparison reversed. The ref
        /// parameter named latest ends up holding the non-deleted record with the earliest valid
        /// date, and dt holds its date. The first valid date is always taken, since latest starts
        /// null.
        /// </summary>
        private void Find(x9EnumerableObject obj, ref BaseRecord latest,
                                  ref DateTime dt, int rn)
        {
            if (obj is BaseRecord)
            {
                BaseRecord nrec = (BaseRecord)obj;

                if (nrec.IsDeleted == false &&
                    nrec.RecordNumber == Variable.Field.RecordNumber)
                {
                    DateData date = (DateData)nrec.GetFieldData((int)Variable.Field);

                    if (date.IsValid)
                    {
                        if (latest == null || date.Date < dt)
                        {
                            dt = date.Date;
                            latest = nrec;
                        }
                    }
                }
                return;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                Find(o, ref latest, ref dt, rn);
            }
        }

        /// <summary>
        /// Rechecks the variable's field in every matching record under obj, because a change of
        /// the oldest date can flip each result.
        /// </summary>
        private void Check(x9EnumerableObject obj)
        {
            if (obj is BaseRecord)
            {
                BaseRecord rec = (BaseRecord)obj;

                if (rec.RecordNumber == Variable.Field.RecordNumber)
                {
                    rec.Standard.RuleEngine.Check(
                        rec.GetFieldData((int)Variable.Field));
                }

                return;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                Check(o);
            }
        }

        /// <summary>
        /// Only deleting the stored oldest record triggers a rescan and a recheck of the scope.
        /// </summary>
        public override void OnDelete(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord oldest;
                    m_oldest.TryGetValue(root, out oldest);

                    if (rec == oldest)
                    {
                        FieldIndex fIndex = Variable.Field;

                        oldest = null;

                        DateTime dt = DateTime.Now;

                        Find(root, ref oldest, ref dt, rec.RecordNumber);

                        m_oldest[root] = oldest;

                        Check(root);
                    }
                }
            }
        }

        /// <summary>
        /// The restored record becomes oldest only if the rescan picks it, and then the scope is
        /// rechecked.
        /// </summary>
        public override void OnRestore(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    FieldIndex nrn = Variable.Field;

                    BaseRecord oldest = null;

                    DateTime dt = DateTime.Now;

                    Find(root, ref oldest, ref dt, rec.RecordNumber);

                    if (rec == oldest)
                    {
                        m_oldest[root] = rec;

                        Check(root);
                    }
                }
            }
        }

        public override void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
        {
            if (Variable.Field == field)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord oldest;

                    if (m_oldest.TryGetValue(root, out oldest) == true && oldest != null)
                    {
                        // The oldest record's date may have moved later, so the scope is rescanned
                        // for the new earliest date.
                        if (rec == oldest)
                        {
                            BaseRecord first = null;

                            DateTime dt = DateTime.Now;

                            Find(root, ref first, ref dt, oldest.RecordNumber);

                            m_oldest[root] = first;

                            Check(root);
                        }
                        else
                        {
                            DateData date =
                                (DateData)rec.GetFieldData((int)field);

                            if (date.IsValid)
                            {
                                DateData oldestDate =
                                    (DateData)oldest.GetFieldData((int)field);

                                // For example, with oldest day 5, a record edited to day 3 becomes
                                // oldest. A record edited to day 5 does not, yet it still passes
                                // by equality.
                                if ((DateTime)date.Date < oldestDate.Date)
                                {
                                    m_oldest[root] = rec;

                                    Check(root);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no oldest recorded yet, any valid date becomes oldest.
                        if (((DateData)rec.GetFieldData((int)field)).IsValid)
                        {
                            m_oldest[root] = rec;
                            Check(root);
                        }
                    }
                }
            }
        }
    }

    class Operator_IsRoutingNumber : Operator_Is
    {
        public Operator_IsRoutingNumber()
        {
        }

        /// <summary>
        /// Validation is delegated to the field itself, which must be RoutingNumberData or the cast
        /// throws InvalidCastException. The test always returns true and has no negation.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            ((RoutingNumberData)context.Target).DoValidation();

            return true;
        }
    }

    class Operator_IsSame : Operator_Is
    {
        private bool m_not;
        /// <summary>
        /// Maps each scope to the reference record whose field value the others must match.
        /// </summary>
        private Dictionary<x9Obj, BaseRecord> m_first;
        private RuleToken m_root;

        public Operator_IsSame(bool not, RuleToken root)
        {
            m_not = not;
            m_first = new Dictionary<x9Obj, BaseRecord>();
            m_root = root;
        }

        public override bool EvaluateAsBoolean(RuleContext context)
        {
            BaseRecord target = context.Target.Parent;

            x9Obj root = GetRoot(target, m_root);

            if (root == null)
                return false;

            BaseRecord first = m_first[root];


            FieldData t1 = target.GetFieldData((int)Variable.Field);
            FieldData t2 = first.GetFieldData((int)Variable.Field);


            // The comparison ignores surrounding whitespace and letter case; for example, " AbC"
            // and "abc " match.
            string s1 = t1.Text.Trim().ToLower();
            string s2 = t2.Text.Trim().ToLower();

            if (m_not)
                return s1 != s2;

            return s1 == s2;
        }

        /// <summary>
        /// As in the first-record test, only the first add per scope becomes the reference, or
        /// the first add after the scope's reference was cleared.
        /// </summary>
        public override void OnAdd(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord first;

                    if (m_first.TryGetValue(root, out first) == false || first == null)
                    {
                        m_first[root] = rec;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the earliest non-deleted record with record number rn in component order; a
        /// record is a leaf in this search.
        /// </summary>
        private BaseRecord Find(x9EnumerableObject obj, int rn)
        {
            if (obj is BaseRecord)
            {
                BaseRecord nrec = (BaseRecord)obj;

                if (nrec.IsDeleted == false &&
                    nrec.RecordNumber == rn)
                {
                    return nrec;
                }

                return null;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                BaseRecord drec = Find(o, rn);

                if (drec != null)
                {
                    return drec;
                }
            }

            return null;
        }

        /// <summary>
        /// Rechecks the variable's field in every record of that record number under obj.
        /// </summary>
        private void Check(x9EnumerableObject obj)
        {
            if (obj is BaseRecord)
            {
                BaseRecord rec = (BaseRecord)obj;

                if (rec.RecordNumber == Variable.Field.RecordNumber)
                {
                    rec.Standard.RuleEngine.Check(
                        rec.GetFieldData((int)Variable.Field));
                }

                return;
            }

            foreach (x9EnumerableObject o in obj.Components)
            {
                Check(o);
            }
        }


        /// <summary>
        /// Deleting the reference promotes the next surviving record, or null. Every record in the
        /// scope is rechecked, since each result compares against the reference.
        /// </summary>
        public override void OnDelete(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord first = m_first[root];

                    if (rec == first)
                    {
                        m_first[root] = first = Find(root, rec.RecordNumber);

                        Check(root);
                    }
                }
            }
        }

        /// <summary>
        /// Each result depends only on the record's own value and the reference's value. So only a
        /// change to the reference requires rechecking the whole scope.
        /// </summary>
        public override void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
        {
            if (Variable.Field == field)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    if (rec == m_first[root])
                    {
                        Check(root);
                    }
                }
            }
        }

        /// <summary>
        /// If the restored record is now earliest in component order, it becomes the reference and
        /// the scope is rechecked.
        /// </summary>
        public override void OnRestore(BaseRecord rec)
        {
            if (Variable.Field.RecordNumber == rec.RecordNumber)
            {
                x9Obj root = GetRoot(rec, m_root);

                if (root != null)
                {
                    BaseRecord frec = Find(root, rec.RecordNumber);

                    if (rec == frec)
                    {
                        BaseRecord first = m_first[root];
                        m_first[root] = rec;
                        Check(root);
                    }
                }
            }
        }
    }

    class Operator_Is_TTTTT_FFF : Operator_Is
    {
        private bool m_not;

        public Operator_Is_TTTTT_FFF(bool not)
        {
            m_not = not;
        }

        /// <summary>
        /// Fields that are not RoutingNumberData keep the default NNNNNNNNN style, so they fail the
        /// test, or pass when it is negated.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            RoutingNumberStyle style = RoutingNumberStyle.NNNNNNNNN;

            FieldData fd = (FieldData)Variable.GetFieldData(context);

            if (fd is RoutingNumberData)
            {
                style = ((RoutingNumberData)fd).DetectedStyle;
            }

            bool result = style == RoutingNumberStyle.TTTTT_FFF;

            if (m_not)
            {
                result = !result;
            }

            return result;
        }
    }

    class Operator_Is_CP00RSNNN : Operator_Is
    {
        private bool m_not;

        public Operator_Is_CP00RSNNN(bool not)
        {
            m_not = not;
        }

        /// <summary>
        /// Works like the TTTTT_FFF test but checks for the CPOORSNNN style; non-routing-number
        /// fields fail unless the test is negated.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            RoutingNumberStyle style = RoutingNumberStyle.NNNNNNNNN;

            FieldData fd = (FieldData)Variable.GetFieldData(context);

            if (fd is RoutingNumberData)
            {
                style = ((RoutingNumberData)fd).DetectedStyle;
            }

            bool result = style == RoutingNumberStyle.CPOORSNNN;

            if (m_not)
            {
                result = !result;
            }

            return result;
        }
    }

    class Operator_Is_Credit : Operator_Is
    {
        private bool m_not;

        public Operator_Is_Credit(bool not)
        {
            m_not = not;
        }

        /// <summary>
        /// Starting from the negation flag gives a simple truth table: a credit item yields true
        /// and any other item false, and negation swaps both outcomes.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool result = m_not;

            x9Item item = Variable.GetFieldData(context).Parent.Item;

            if (item is x9CreditItem)
            {
                result = !m_not;
            }

            return result;
        }
    }

    class Operator_IsUnique : Operator_Is
    {
        private bool m_not;
        /// <summary>
        /// Maps a key made of scope identity plus operand value to the parent objects sharing it. A
        /// key is unique when its list holds exactly one entry.
        /// </summary>
        private Dictionary<string, List<x9Obj>> m_map;
        private RuleToken m_root;
        /// <summary>
        /// Holds the fields the operand reads; they are collected during ComputePropagationPath and
        /// loaded by GetKey.
        /// </summary>
        private List<FieldIndex> m_fields;
        private FieldIndex m_target;

        public Operator_IsUnique(bool not, RuleToken root)
        {
            m_fields = new List<FieldIndex>();
            m_not = not;
            m_map = new Dictionary<string, List<x9Obj>>();
            m_root = root;
        }

        /// <summary>
        /// Replaces the hint with the class name of the scope kind before asking the operand for
        /// its path. The callback is wrapped so every reported field is also remembered in
        /// m_fields. This must run before any key is built, because GetKey evaluates the operand
        /// only against those fields.
        /// </summary>
        public override void ComputePropagationPath(Standard standard,
                                                    FieldIndex target,
                                                    string hint,
                                                    fnGotPath fn)
        {
            m_target = target;

            switch (m_root)
            {
                case RuleToken.File:
                    hint = "x9File";
                    break;
                case RuleToken.CashLetter:
                    hint = "x9CashLetter";
                    break;
                case RuleToken.Bundle:
                    hint = "x9Bundle";
                    break;
                case RuleToken.Item:
                    hint = "x9ForwardItem";
                    break;
            }

            m_l.ComputePropagationPath(
                standard, target, hint,
                (path, f) =>
                {
                    m_fields.Add(f);
                    fn(path, f);
                });
        }


        /// <summary>
        /// A key absent from the map fails before negation. Otherwise the test passes only when
        /// exactly one parent holds the key. For example, two items in one bundle whose operand
        /// evaluates to ABC give a list count of 2, and both fail.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool result = false;

            BaseRecord parent = context.Target.Parent;
            string key = GetKey(parent);
            List<x9Obj> list;

            if (m_map.TryGetValue(key, out list) == true)
            {
                result = list.Count == 1 ? true : false;
            }

            if (m_not)
            {
                result = !result;
            }


            return result;
        }

        /// <summary>
        /// Evaluates the operand in a fresh context filled only with this record's values for the
        /// collected fields. A FieldHasErrorsException leaves the value empty, so such records
        /// share a key with others in the scope that evaluate to empty. The value is prefixed with
        /// the hash code of the scope object taken from the record's parent, or nothing when there
        /// is none; for example, scope hash 123 and value ABC give "123:ABC".
        /// </summary>
        private string GetKey(BaseRecord rec)
        {
            string root = "";

            RuleContext context = new RuleContext();

            foreach (FieldIndex fIndex in m_fields)
            {
                FieldData fd = rec.GetFieldData((int)fIndex);

                context.FieldCache.Add(fIndex, fd);
            }

            string value = "";

            try
            {
                value = m_l.EvaluateAsString(context);
            }
            catch (FieldHasErrorsException)
            {
            }

            x9Obj x9 = rec.Parent;

            switch (m_root)
            {
                case RuleToken.File:
                    root = x9.File != null ? x9.File.GetHashCode().ToString() : "";
                    break;
                case RuleToken.CashLetter:
                    root = x9.CashLetter != null ? x9.CashLetter.GetHashCode().ToString() : "";
                    break;
                case RuleToken.Bundle:
                    root = x9.Bundle != null ? x9.Bundle.GetHashCode().ToString() : "";
                    break;
                case RuleToken.Item:
                    root = x9.Item != null ? x9.Item.GetHashCode().ToString() : "";
                    break;
            }

            root = root + ":" + value;

            return root;
        }

        /// <summary>
        /// Creates the list on the first use of a key. A parent already listed is not added twice.
        /// </summary>
        private void Add(x9Obj parent, string key)
        {
            List<x9Obj> list;

            if (m_map.TryGetValue(key, out list) == false)
            {
                list = new List<x9Obj>();

                m_map[key] = list;

                list.Add(parent);
            }
            else
            {
                if (list.Contains(parent) == false)
                {
                    if (list.Contains(parent) == false)
                    {
                        list.Add(parent);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the parent from the first list found to contain it and drops the key when that
        /// list empties. Stopping right afterwards is also required, because removing a key while
        /// enumerating m_map.Keys would make the next iteration throw InvalidOperationException.
        /// </summary>
        private void Remove(x9Obj parent)
        {
            foreach (string key in m_map.Keys)
            {
                List<x9Obj> list = m_map[key];

                if (list.Contains(parent) == true)
                {
                    list.Remove(parent);

                    if (list.Count == 0)
                    {
                        m_map.Remove(key);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Unlike the other scoped tests, this one applies no record-number filter and triggers no
        /// recheck; each added record files its parent under the record's key.
        /// </summary>
        public override void OnAdd(BaseRecord rec)
        {
            x9Obj parent = rec.Parent;

            string key = GetKey(rec);

            Add(parent, key);
        }

        public override void OnDelete(BaseRecord rec)
        {
            x9Obj parent = rec.Parent;

            Remove(parent);
        }

        /// <summary>
        /// Removing first lets the parent leave its old key's list before joining the list for the
        /// new value. For example, a value edited from ABC to XYZ moves from "123:ABC" to
        /// "123:XYZ".
        /// </summary>
        public override void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
        {
            x9Obj parent = rec.Parent;

            Remove(parent);

            string key = GetKey(rec);

            Add(parent, key);
        }

        /// <summary>
        /// Re-files the parent under the key computed from the record's current values.
        /// </summary>
        public override void OnRestore(BaseRecord rec)
        {
            x9Obj parent = rec.Parent;

            string key = GetKey(rec);

            Add(parent, key);
        }
    }
}
