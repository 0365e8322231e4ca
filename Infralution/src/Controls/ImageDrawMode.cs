namespace Infralution.Controls
{
    /// <summary>
    /// Specifies how an image should be drawn on in a given bounds
    /// </summary>
    public enum ImageDrawMode
    {
        /// <summary>
        /// The image is tiled on the drawing surface
        /// </summary>
        Tile = 0,
        /// <summary>
        /// The image is stretched across the drawing surface
        /// </summary>
        Stretch = 1,
        /// <summary>
        /// The image is stretched across the drawing surface and is displayed
        /// symettrically around the center of the surface
        /// </summary>
        StretchSymmetric = 2
    }
}
