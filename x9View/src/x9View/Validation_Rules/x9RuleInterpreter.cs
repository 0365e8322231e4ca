/*
 * Declares the callback that receives a ParseObject path and its FieldIndex.
 */
namespace x9View.Validation_Rules
{
    public delegate void fnGotPath(ParseObject[] path, FieldIndex f);
}
