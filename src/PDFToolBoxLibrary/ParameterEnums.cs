/*
 * Option sets with no explicit values, so each member's number is its position from zero and
 * reordering changes stored numbers.
 */
namespace SelriVel.Migration.Tools
{
    public enum ImageCompressionTechnique
    {
        GROUP4FAX,
        NONE,
        FLATE,
        GROUP3FAX,
        JPEG
    }
    public enum ImageTypes
    {
        DEFAULT,
        TIFF,
        JPEG,
        GIF,
        BMP,
        PNG,
        TGA,
        PCX,
        ICO,
        RAW
    }
    public enum TextFilePageNumberPosition
    {
        NONE,
        TOP,
        BOTTOM
    }
    public enum ImageSaveOption
    {
        VISIBLE,
        ALL
    }
}
