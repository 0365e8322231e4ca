/*
 * Carries the state shared by the components of one rule evaluation: the target field, a cache of
 * resolved fields that starts with the target, the case setting, propagation paths, the message
 * code, a list of fields to check and a free-form data slot.
 */
using System;
using System.Collections.Generic;

namespace x9View.Validation_Rules
{
    public class RuleContext
    {
        FieldData m_target;

        public FieldData Target
        {
            get { return m_target; }
            // Each new target replaces the cache with one that holds only that target, so cached
            // lookups from an earlier target are dropped. A null value throws when Index is read.
            set { m_target = value; FieldCache = new Dictionary<FieldIndex, FieldData>(); FieldCache[(FieldIndex)m_target.Index] = m_target; }
        }
        public Dictionary<FieldIndex, FieldData> FieldCache;
        public bool IgnoreCase { get; set; }
        public List<PropagationPath> Paths { get; set; }
        public x9Code Code { get; set; }
        public List<FieldData> FieldsToCheck { get; set; }
        public object Data { get; set; }

        public RuleContext() 
        {
            Paths = new List<PropagationPath>();
            // Defaults to case-insensitive; CompiledRule.Execute overwrites it with the rule's own
            // setting.
            IgnoreCase = true;
            FieldCache = new Dictionary<FieldIndex, FieldData>();
            FieldsToCheck = new List<FieldData>();
            Data = null;
        }
    }
}
