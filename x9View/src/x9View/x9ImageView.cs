namespace x9View
{
    /// <summary>
    /// Base of the image view objects (x9CheckView): one view detail record and the image it
    /// describes.
    /// </summary>
    public abstract class x9ImageView : x9Obj
    {
        /// <summary>
        /// The view detail record (a type 50), set when it is added.
        /// </summary>
        protected BaseRecord detail;

        protected x9ImageView(x9Obj parent)
            : base(parent)
        {
        }

        public abstract WorkImage WorkImage { get; }
        public abstract string ImageError { get; }
        public abstract CheckSide Side { get; }
    }
}
