/*
 * Rule components that read properties of the image file that owns the target field, reached
 * through context.Target.Parent.File.ImageFile; one returns whether lengths are used and one
 * returns the file size.
 */
namespace x9View.Validation_Rules
{
    //  Rule Components - <f.Set.Rule> <Vartype>.<Method>[.<Qualifier>]
    internal class EnvironmentVariable : RuleComponent
    {
    }

    internal class EnvironmentVariable_HasLengths : EnvironmentVariable
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return context.Target.Parent.File.ImageFile.UseLengths;
        }
        public override bool IsBoolean
        {
            get { return true; }
        }
    }

    internal class EnvironmentVariable_FileSize : EnvironmentVariable
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            return context.Target.Parent.File.ImageFile.Size;
        }
        public override bool IsInteger
        {
            get { return true; }
        }
    }
}
