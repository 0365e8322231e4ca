/*
 * Runs one validation rule against one field. Execute evaluates the rule's expression tree as a
 * boolean against a RuleContext and, when the expression is false, logs an analysis error on the
 * target field, passing formatted argument values for the message. The remaining methods pass
 * propagation-path computation and record add, modify, delete and restore events to the root
 * RuleComponent. The context's Target must be set before Execute is called, because Execute reads
 * it right after copying the rule's settings into the context.
 */
using System;
using System.Collections.Generic;

namespace x9View.Validation_Rules
{
    internal class CompiledRule
    {
        public RuleComponent Rule { get; set; }
        public FieldIndex Target { get; set; }
        public RuleComponent[] Args { get; set; }
        public bool IsWarning { get; set; }
        public bool IgnoreCase { get; set; }
        public RuleDescription Description { get; set; }
        public List<PropagationPath> Paths { get; set; }
        /// <summary>
        /// Set once per instance in the constructor. Execute passes it to ClearError and
        /// LogAnalyzeError, so each rule clears and logs only its own error on a field.
        /// </summary>
        public Guid ID { get; private set; }
        public x9Code Code { get; set; }

        public CompiledRule() 
        {
            ID = Guid.NewGuid();
            Paths = new List<PropagationPath>();
            Code = x9Code.None;
        }

        /// <summary>
        /// Copies this rule's code, case setting and paths into the shared context first, so that
        /// components evaluated below see this rule's settings rather than those of the rule that
        /// used the context before.
        /// </summary>
        public void Execute(RuleContext context)
        {
            context.Code = Code;
            context.IgnoreCase = IgnoreCase;
            context.Paths = Paths;

            FieldData fd = context.Target;
            // Stops re-entry: if evaluating or logging for this field triggers another Execute on
            // the same field while it is updating, the nested call returns at once.
            if (fd.IsUpdating) return;
            fd.BeginUpdate();
            try
            {
                // The old result is cleared before evaluating, so a rule that now passes, or that
                // throws, leaves no error from an earlier run.
                fd.ClearError(ID, Code);
                bool bLogError = false;
                try
                {
                    // A FieldHasErrorsException thrown here is not caught by the inner handler; it
                    // goes to the outer catch after ClearError has run, so no error is logged for
                    // this rule.
                    bLogError = !Rule.EvaluateAsBoolean(context);
                }
                catch (MissingComponentException)
                {
                    // We can't test something - that means it's OK
                }
                if (bLogError)
                {
                    List<object> args = new List<object>();
                    if (Args != null && Args.Length > 0)
                    {
                        for (int i = 0; i < Args.Length; ++i)
                        {
                            // Each argument is tried as an integer first, then as a trimmed
                            // string, then replaced by a single space if both evaluations throw.
                            long li = -1;
                            bool success = false;
                            try
                            {
                                li = Args[i].EvaluateAsInteger(context);
                                success = true;
                            }
                            catch (Exception)
                            {
                            }
                            // Integers are zero-padded to the target field's length, for example
                            // 42 with a DataLength of 5 gives "00042"; PadLeft leaves longer
                            // values unchanged.
                            if (success) { args.Add(li.ToString().PadLeft(fd.DataLength, '0')); continue; }
                            try
                            {
                                string s = Args[i].EvaluateAsString(context).Trim();
                                if (IgnoreCase) s = s.ToUpper();
                                args.Add(s);
                            }
                            catch (Exception)
                            {
                                args.Add(" ");
                            }
                        }
                    }
                    // The error is logged as a warning if either the field or the rule is marked
                    // as a warning.
                    fd.LogAnalyzeError(ID, Code, args.ToArray(), fd.IsWarning || IsWarning);
                }
            }
            catch (FieldHasErrorsException) { }
            catch (Exception)
            {
            }
            // Every exception from the try block is caught, so control reaches EndUpdate and the
            // field never stays in the updating state.
            fd.EndUpdate();
        }
        public void ComputePropagationPath(Standard standard, string hint, fnGotPath fn)
        {
            Rule.ComputePropagationPath(standard, Target, hint, fn);
        }
        public void OnAdd(BaseRecord rec)
        {
            Rule.OnAdd(rec);
        }
        public void OnModify(BaseRecord rec, FieldIndex index, string oldValue, string newValue)
        {
            Rule.OnModify(rec, index, oldValue, newValue);
        }
        public void OnDelete(BaseRecord rec)
        {
            Rule.OnDelete(rec);
        }
        public void OnRestore(BaseRecord rec)
        {
            Rule.OnRestore(rec);
        }
    }
}
