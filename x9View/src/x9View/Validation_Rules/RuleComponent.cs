using System;

namespace x9View.Validation_Rules
{
    /// <summary>
    /// A node of a compiled rule expression; each node reports which value types it can produce,
    /// and an Evaluate call for any other type throws.
    /// </summary>
    internal abstract class RuleComponent
    {
        /// <summary>
        /// Higher values bind more tightly; -1 marks a component that is not an operator.
        /// </summary>
        public virtual int Precedence { get { return -1; } }
        public virtual bool xxBoolean { get { throw new System.InvalidOperationException("This rule component cannot be interpreted as a boolean value"); } }

        //
        // Summary:
        //     Override this to indicate that this RuleComponent instance contains a valid
        //     Boolean value which can be retrieved by calling EvaluateAsBoolean
        public virtual bool IsBoolean { get { return false; } }

        //
        // Summary:
        //     Override this to indicate that this RuleComponent instance contains a valid
        //     Integer value which can be retrieved by calling EvaluateAsInteger
        public virtual bool IsInteger { get { return false; } }

        //
        // Summary:
        //     Override this to indicate that this RuleComponent instance contains a valid
        //     String value which can be retrieved by calling EvaluateAsString
        public virtual bool IsString { get { return false; } }


        public virtual bool EvaluateAsBoolean(RuleContext context) { throw new System.InvalidOperationException("This rule component cannot be interpreted as a boolean value"); }
        public virtual long EvaluateAsInteger(RuleContext context) { throw new System.InvalidOperationException("This rule component cannot be interpreted as an integer value"); }
        public virtual string EvaluateAsString(RuleContext context) { throw new System.InvalidOperationException("This rule component cannot be interpreted as a string value"); }
        /// <summary>
        /// The default adds no paths, so changes to other fields never re-run a rule made only of
        /// such components.
        /// </summary>
        public virtual void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn) { }

        public virtual void OnAdd(BaseRecord rec) { }
        public virtual void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue) { }
        public virtual void OnDelete(BaseRecord rec) { }
        public virtual void OnRestore(BaseRecord rec) { }
    }
}
