/*
 * Holds settings for a PDF compression step: an output file name, an image compression technique
 * and an integer threshold level, added to what Parameter supplies.
 */
namespace SelriVel.Migration.Tools
{
    public class PDFCompressParameter: Parameter
    {
       public string OutputFileName;
       
       private ImageCompressionTechnique m_algorithm;
       private int m_thresholdLevel;

       /// <summary>
       /// Defaults are GROUP4FAX with threshold 189 until a caller sets the properties.
       /// </summary>
       public PDFCompressParameter(){
           this.m_algorithm = ImageCompressionTechnique.GROUP4FAX;
           this.m_thresholdLevel = 189;
       }

       public ImageCompressionTechnique Algorithm
        {
            get { return m_algorithm; }
            set { m_algorithm = value; }
        }

       public int ThresholdLevel
       {
           get { return m_thresholdLevel; }
           set { m_thresholdLevel = value; }
       }
    }
}
