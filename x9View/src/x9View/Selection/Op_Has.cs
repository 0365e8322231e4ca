/*
 * Evaluates the 'has' and 'does not have' operators, which accept only the word 'item' on the left
 * and an image word on the right. The first BaseRecord among the components supplies the item, and
 * its Fronts and Backs image counts decide the result. m_not inverts each test. Any other shape of
 * operands ends in a RuntimeException.
 */
using System;
using System.Collections.Generic;

namespace x9View.Selection
{
    internal class Op_Has : BinaryOp
    {
        /// <summary>
        /// Set by the constructor; true selects the negated 'does not have' form.
        /// </summary>
        private bool m_not;

        public override string Text
        {
            get
            {
                return m_not ? "does not have" : "has";
            }
        }

        public Op_Has(int position, bool not) : base(position)
        {
            m_not = not;
        }

        public Op_Has(int position) : base(position)
        {
            m_not = false;
        }

        public override bool IsMatch(Standard standard, System.Collections.IList components)
        {
            if ((L as Word != null) && (((Word)L).Value.ToLower() == "item"))
            {
                // The LHS is 'item'. The rvalue selects which images the item must have:
                // "images" (front and back), "front image" or "back image".
                foreach (object o in components)
                {
                    BaseRecord br = o as BaseRecord;
                    if (br != null)
                    {
                        x9Item item = br.Item;
                        Word rword = R as Word;

                        if (rword != null)
                        {
                            switch (rword.Value.ToLower())
                            {
                                case "images" :
                                    // Both counts matter: with Fronts 2 and Backs 0, 'has images'
                                    // is false and 'does not have images' is true.
                                    return m_not ? ((item.Fronts == 0) || (item.Backs == 0)) : ((item.Fronts > 0) && (item.Backs > 0));
                                case "front image" :
                                    return m_not ? (item.Fronts == 0) : (item.Fronts > 0);
                                case "back image" :
                                    return m_not ? (item.Backs == 0) : (item.Backs > 0);
                                default :
                                    throw new RuntimeException("'has' requires 'images', 'front image' or 'back image' as arguments");
                            }
                        }
                    }
                }
            }

            // Reached when the left side is not 'item', when no BaseRecord is in components, or
            // when the right side is not a Word.
            throw new RuntimeException("operator 'has' only applies to 'item'");
        }
    }
}
