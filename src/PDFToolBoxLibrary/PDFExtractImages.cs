/*
 * Extracts images from selected pages of a PDF into files named page_N_image_M inside a folder
 * named after the PDF. ExtractImages reads the parameter object, opens the document through a
 * base-class helper, turns the page specification into page numbers and hands off to either the
 * raw-image walk or the painted-image walk. Both walks filter by size and call saveImage, which
 * writes with Docotic and, for any type but DEFAULT, has changeImageFormat rewrite the file
 * through FreeImage. Without the full version, images land under the program directory first and
 * are then copied with a watermark band into the output folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using BitMiracle.Docotic.Pdf;
using FreeImageAPI;

using System.Reflection;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// License setup, document opening, page-list parsing, error logging and the watermark text
    /// come from the base class.
    /// </summary>
    public class PDFExtractImages : PDFToolBoxObject
    {
        /// <summary>
        /// Returns true only when every selected image was saved and, in the watermark path,
        /// watermarked; false when the document can't be opened, any save fails or any exception
        /// escapes. Example: input C:\in\report.pdf with output D:\out gives files such as
        /// D:\out\report\page_3_image_1.PNG.
        /// </summary>
        public bool ExtractImages(PDFExtractImagesParameter objParameter)
        {
            string f_FileName = "";
            string f_Password = "";

            string f_OutputDirectory = "";
            string f_OutputDirectoryTemp = "";
            string f_PageSpecification = "";
            int f_TotalPgaesInDocument = 0;
            List<int> f_ListPageNumbers = null;
            string f_ImagePath = "";
            PdfDocument f_PdfDocument = null;
            ImageTypes f_ImageType = ImageTypes.DEFAULT;
            ImageSize f_MinimumImageSize = null;
            ImageSize f_MaximumImageSize = null;
            // The entry assembly's folder serves as the staging area when images must be
            // watermarked before reaching the output folder.
            string ProgramDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            ImageSaveOption f_ImageSaveOption = ImageSaveOption.VISIBLE;
            bool f_Result = true;

            try
            {
                AppLogFile.Info("Start >> ExtractImages");
                initiateLicense();

                f_FileName = objParameter.FileName;
                f_Password = objParameter.Password;
                
                f_OutputDirectory = objParameter.OutputFolderName;
                f_OutputDirectoryTemp = ProgramDirectory;
                f_PageSpecification = objParameter.PageSpecification;
                f_ImageType= objParameter.SaveAsImageType;
                f_MinimumImageSize = objParameter.MinimumImageSize;
                f_MaximumImageSize = objParameter.MaximumImageSize;
                f_ImageSaveOption = objParameter.ImageSaveOption;

                // A null from OpenPDFDocument ends the run with false before any folder is
                // created.
                f_PdfDocument = OpenPDFDocument(f_FileName, f_Password);

                if (f_PdfDocument == null)
                {
                    return false;
                }

                f_TotalPgaesInDocument = f_PdfDocument.PageCount;

                // The total page count goes along with the specification; the walks below only
                // test each 1-based page number for membership in the returned list.
                f_ListPageNumbers = stringToIntegerList(f_PageSpecification, f_TotalPgaesInDocument);
                f_ImagePath = f_OutputDirectory + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(f_FileName);
                
                // In the watermark path the roles swap: images are extracted into <program
                // dir>\<pdf name>, and f_OutputDirectoryTemp is repointed to <output dir>\<pdf
                // name>, where the watermarked copies end up.
                if (!objParameter.IsFullVersion)
                {
                    f_ImagePath = f_OutputDirectoryTemp + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(f_FileName);

                    f_OutputDirectoryTemp = f_OutputDirectory + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(f_FileName);

                }
                else
                {
                    f_ImagePath = f_OutputDirectory + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(f_FileName);
                }

                // The output folder is created even in the watermark path, where extraction
                // happens elsewhere, so the parent of the later copy target exists.
                if (!System.IO.Directory.Exists(f_OutputDirectory))
                {
                    System.IO.Directory.CreateDirectory(f_OutputDirectory);
                }

                if (!System.IO.Directory.Exists(f_ImagePath))
                {
                    System.IO.Directory.CreateDirectory(f_ImagePath);
                }
                // Any ImageSaveOption value other than VISIBLE or ALL extracts nothing and leaves
                // f_Result true.
                switch (f_ImageSaveOption)
                {
                    case ImageSaveOption.VISIBLE:
                        f_Result = ExtractVisibleImagesFromPDF(f_ListPageNumbers, f_ImagePath, f_PdfDocument, f_ImageType, f_MinimumImageSize, f_MaximumImageSize);
                        break;
                    case ImageSaveOption.ALL:
                        f_Result = ExtractAllImagesFromPDF(f_ListPageNumbers, f_ImagePath, f_PdfDocument, f_ImageType, f_MinimumImageSize, f_MaximumImageSize);
                        break;
                }
                // The document is released before the watermark pass, which only touches files on
                // disk.
                f_PdfDocument.Dispose();


                if (!objParameter.IsFullVersion)
                {
                    // Takes every file currently in the staging folder, not only those written by
                    // this call.
                    string[] listImageFilePath = System.IO.Directory.GetFiles(f_ImagePath);
                    string strFileNameTemp = "";
                    foreach (string file in listImageFilePath)
                    {
                        if (!Directory.Exists(f_OutputDirectoryTemp))
                        {
                            Directory.CreateDirectory(f_OutputDirectoryTemp);
                        }

                        // LastIndexOf keeps the leading separator, so
                        // "C:\app\report\page_1_image_1.PNG" yields "\page_1_image_1.PNG", which
                        // appends directly to the target folder.
                        string fileName = file.Substring(file.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                        strFileNameTemp = f_OutputDirectoryTemp + fileName;
                        string strFileName = file;
                        // Passed by ref because a .tiff source is converted to PNG first, which
                        // changes both the source and target names; the converted name is what
                        // gets deleted next.
                        if (!addDemoWatermarkToImage(ref strFileName,ref strFileNameTemp))
                        {
                            // A failed watermark marks the run as failed, but the loop continues
                            // and the staged file is still deleted.
                            f_Result = false;
                        }
                        try
                        {
                            // A failed delete is only logged; the file left behind makes the
                            // non-recursive Directory.Delete below throw, so the whole call
                            // returns false.
                            File.Delete(strFileName);
                        }
                        catch (Exception ep)
                        {
                            LogError("ExtractImages While delete",ep);
                        }
                    }


                    // Without recursion this succeeds only when every staged file was removed.
                    Directory.Delete(f_ImagePath);


                }
            }
            catch (Exception e)
            {
                LogError("ExtractImages",e);
                return false;
            }

            return f_Result;
        }


        /// <summary>
        /// Draws a white band 50 pixels high across the vertical middle of the image, writes the
        /// base-class watermark text into it in blue, and saves the result to p_newFile in the
        /// source image's format. Returns false on any exception instead of throwing.
        /// </summary>
        public bool addDemoWatermarkToImage(ref string p_oldfileName, ref string p_newFile)
        {
            FileStream objFileStream = null;
            Image imgPhoto = null;
            Bitmap bmPhoto = null;

            try
            {
                initiateLicense();

                string tempImageFileExt = System.IO.Path.GetExtension(p_oldfileName);

                // Only the exact extension .tiff, in any case, is converted; the source is
                // rewritten as PNG and the target name takes the new .PNG extension so the saved
                // copy matches.
                if (tempImageFileExt.ToLower() == ".tiff")
                {
                    changeImageFormat(ref p_oldfileName, ImageTypes.PNG);
                    p_newFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(p_newFile), System.IO.Path.GetFileName(p_oldfileName));
                }

                objFileStream = new FileStream(p_oldfileName, FileMode.Open, FileAccess.Read);
                imgPhoto = Image.FromStream(objFileStream);
                objFileStream.Close();
                
                // Copying into a new Bitmap gives a drawable surface, since Graphics.FromImage
                // does not accept indexed pixel formats.
                bmPhoto = new Bitmap(imgPhoto);
                Graphics grPhoto = Graphics.FromImage(bmPhoto);

                // Band example: for a 400-pixel-tall image the band spans y 175 to 225 over the
                // full width; for images shorter than 50 pixels it starts above the top edge.
                RectangleF ImageRectWater = new RectangleF(0, imgPhoto.Height/2 - 25, imgPhoto.Width, 50);
                grPhoto.FillRectangle(new SolidBrush(Color.White), (ImageRectWater.X / 2), ImageRectWater.Y, ImageRectWater.Width, ImageRectWater.Height);
                grPhoto.DrawString(m_textDemoWatermark, new Font("Arial", 10, FontStyle.Bold), System.Drawing.Brushes.Blue, ImageRectWater);


                
                // Saving with RawFormat keeps the source encoding, so the content matches the
                // extension p_newFile carries.
                bmPhoto.Save(p_newFile, imgPhoto.RawFormat);

                imgPhoto.Dispose();
                bmPhoto.Dispose();
                

                return true;
            }
            catch (Exception){
                return false;
            }
            finally{
                // Covers the exception path; on success these objects were already closed or
                // disposed above.
                if (objFileStream != null)
                {                                      
                    objFileStream.Close();
                }
                if (imgPhoto != null)
                {   
                    imgPhoto.Dispose();
                }
                if(bmPhoto!=null){
                    bmPhoto.Dispose();
                }
            }
        }

        /// <summary>
        /// Walks every page but processes only those in listPageNumbers, saving each entry of the
        /// page's Images collection that passes the size filter. One exception anywhere stops the
        /// whole walk and returns false, unlike the visible walk.
        /// </summary>
        private bool ExtractAllImagesFromPDF(List<int> listPageNumbers, string imagePath,
            PdfDocument pdfDocument, ImageTypes saveAsImageType, ImageSize minimumImageSize, ImageSize maximumImageSize)
        {
            int currentPageNumber = 0;
            int imageIndex = 1;
            string strImageFile="";
            bool imageSaveOperationSuccessOrNot = true;
            try
            {
                foreach (PdfPage page in pdfDocument.Pages)
                {
                    //Process only those pages specified by user in the parameter listPageNumber
                        currentPageNumber = currentPageNumber + 1;
                        // The index restarts on every page, so file names are told apart by page
                        // number plus per-page index.
                        imageIndex = 1;
                        if (listPageNumbers.Contains(currentPageNumber))
                        {
                            foreach (PdfImage image in page.Images)
                            {
                                // The name is built before filtering; since imageIndex advances
                                // only on a successful save, a skipped or failed image leaves its
                                // index to the next one, e.g. images 1 (saved), 2 (too small), 3
                                // (saved) become page_1_image_1 and page_1_image_2.
                                ConstructImageFileNameWithoutExtension(currentPageNumber, imagePath, imageIndex, ref strImageFile);
                                bool isValid = true;
                                if (minimumImageSize != null)
                                {
                                    // Limits are inclusive: with a minimum of 100×100, a 120×100
                                    // image passes but a 120×80 one is rejected because its height
                                    // is below 100.
                                    if ((minimumImageSize.Height > image.Height) || (minimumImageSize.Width > image.Width)) {
                                        isValid = false;                                    
                                    }
                                }
                                if (maximumImageSize != null)
                                {
                                    // The maximum is checked only when the minimum passed; the
                                    // outcome is the same either way.
                                    if (isValid)
                                    {
                                        if ((maximumImageSize.Height < image.Height) || (maximumImageSize.Width < image.Width))
                                        {
                                            isValid = false;
                                        }
                                    }
                                }
                                if (isValid)
                                {
                                    if (saveImage(ref strImageFile, image, saveAsImageType))
                                    {
                                        imageIndex = imageIndex + 1;
                                    }
                                    else
                                    {
                                        // A failed save is recorded, but the walk goes on to the
                                        // next image.
                                        imageSaveOperationSuccessOrNot = false;
                                    }
                                }
                            }
                        }
                }
                return imageSaveOperationSuccessOrNot;
            }
            catch (Exception e)
            {
                LogError("ExtractAllImagesFromPDF",e);
                imageSaveOperationSuccessOrNot = false;
                return imageSaveOperationSuccessOrNot;
            }
        }

        /// <summary>
        /// Same page selection, naming and size filter as the raw walk, but over the page's
        /// painted-image collection, one file per entry. Exceptions are caught per image and per
        /// page, so a failure marks the result false while the walk continues with the next image
        /// or page.
        /// </summary>
        private bool ExtractVisibleImagesFromPDF(List<int> listPageNumbers, string imagePath,
            PdfDocument pdfDocument, ImageTypes saveAsImageType, ImageSize minimumImageSize, ImageSize maximumImageSize)
        {
            int currentPageNumber = 0;
            int imageIndex = 1;
            string strImageFile = "";
            bool imageSaveOperationSuccessOrNot = true;
            PdfCollection<PdfPaintedImage> f_PdfPaintedImage;
            try
            {
                AppLogFile.Info("Start >> ExtractVisibleImagesFromPDF , " + imagePath);
                
                currentPageNumber = 0;
                imageIndex = 1;
                strImageFile = "";

                AppLogFile.Info("File name: " + System.IO.Path.GetFileName(imagePath));
                // The null check only logs; a null document then throws at the page loop and the
                // outer catch returns false.
                if (pdfDocument == null)
                    AppLogFile.Info(" pagesDoc is Null");
                else
                    AppLogFile.Info(" pages:" + pdfDocument.PageCount);
                foreach (PdfPage page in pdfDocument.Pages)
                {
                    try
                    {
                        currentPageNumber = currentPageNumber + 1;

                        AppLogFile.Info("ExtractVisibleImagesFromPDF: " + System.IO.Path.GetFileName(imagePath) + ", currentPageNumber : " + currentPageNumber);

                        imageIndex = 1;
                        //Process only those pages specified by user in the parameter listPageNumber
                        if (listPageNumbers.Contains(currentPageNumber))
                        {
                            // The size filter below reads the underlying Image's Width and Height,
                            // not any size at which the image is drawn.
                            f_PdfPaintedImage = page.GetPaintedImages();
                            AppLogFile.Info("f_PdfPaintedImage >> " + f_PdfPaintedImage.Count);

                            foreach (PdfPaintedImage f_PdfPaintedImageTemp in f_PdfPaintedImage)
                            {
                                ConstructImageFileNameWithoutExtension(currentPageNumber, imagePath, imageIndex, ref strImageFile);
                                try{
                                    bool isValid = true;
                                    if (minimumImageSize != null)
                                    {
                                        if ((minimumImageSize.Height > f_PdfPaintedImageTemp.Image.Height) || (minimumImageSize.Width > f_PdfPaintedImageTemp.Image.Width))
                                        {
                                            isValid = false;
                                        }
                                    }
                                    if (maximumImageSize != null)
                                    {
                                        if ((maximumImageSize.Height < f_PdfPaintedImageTemp.Image.Height) || (maximumImageSize.Width < f_PdfPaintedImageTemp.Image.Width))
                                        {
                                            isValid = false;
                                        }
                                    }
                                    if (isValid)
                                    {
                                        // The underlying PdfImage is passed, so this call uses the
                                        // PdfImage overload of saveImage rather than the
                                        // PdfPaintedImage one.
                                        if (saveImage(ref strImageFile, f_PdfPaintedImageTemp.Image, saveAsImageType))
                                        {
                                            imageIndex = imageIndex + 1;
                                        }
                                        else
                                        {
                                            imageSaveOperationSuccessOrNot = false;
                                        }
                                    }
                                }
                                catch(Exception e){
                                    LogError("ExtractVisibleImagesFromPDF >> File Name: "+strImageFile,e);
                                    imageSaveOperationSuccessOrNot = false;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogError("ExtractVisibleImagesFromPDF: " + System.IO.Path.GetFileName(imagePath) + ", currentPageNumber : " + currentPageNumber, e);
                        imageSaveOperationSuccessOrNot = false;
                    }
                }
                return imageSaveOperationSuccessOrNot;
            }
            catch (Exception e)
            {
                LogError("ExtractVisibleImagesFromPDF",e);
                imageSaveOperationSuccessOrNot = false;
                return imageSaveOperationSuccessOrNot;
            }
        }

        /// <summary>
        /// Produces a path without extension, e.g. imagePath D:\out\report, page 3, index 2 gives
        /// D:\out\report\page_3_image_2; the save step supplies the extension.
        /// </summary>
        private static void ConstructImageFileNameWithoutExtension(int currentPageNumber, string imagePath, int imageIndex, ref string imageFile)
        {
            imageFile = imagePath + System.IO.Path.DirectorySeparatorChar + "page_" + currentPageNumber + "_image_" + imageIndex;
        }

        /// <summary>
        /// Appends an upper-case extension for the target type; DEFAULT and unlisted values leave
        /// the name unchanged.
        /// </summary>
        private static void ConstructImageFileName(ref string imageFile, ImageTypes saveAsImageType)
        {
            switch (saveAsImageType)
            {
                case ImageTypes.DEFAULT:
                    break;
                case ImageTypes.BMP:
                    imageFile = imageFile + ".BMP";
                    break;
                case ImageTypes.GIF:
                    imageFile = imageFile + ".GIF";
                    break;
                case ImageTypes.ICO:
                    imageFile = imageFile + ".ICO";
                    break;
                case ImageTypes.JPEG:
                    imageFile = imageFile + ".JPG";
                    break;
                case ImageTypes.PCX:
                    imageFile = imageFile + ".PCX";
                    break;
                case ImageTypes.PNG:
                    imageFile = imageFile + ".PNG";
                    break;
                case ImageTypes.RAW:
                    imageFile = imageFile + ".RAW";
                    break;
                case ImageTypes.TGA:
                    imageFile = imageFile + ".TGA";
                    break;
                case ImageTypes.TIFF:
                    imageFile = imageFile + ".TIFF";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes a raw image resource and returns true, or logs and returns false; on success
        /// imageFile holds the path of the final file.
        /// </summary>
        private bool saveImage(ref string imageFile, PdfImage pdfImage, ImageTypes saveAsImageType)
        {
            try
            {
                // The parent folder is the text before the last separator, e.g.
                // D:\out\report\page_1_image_1 gives D:\out\report.
                if (!Directory.Exists(imageFile.Remove(imageFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar))))
                {
                    Directory.CreateDirectory(imageFile.Remove(imageFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar)));
                }
                // Removes a file at the extensionless path itself before saving.
                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }
                // The path returned by Save replaces imageFile, so the conversion step below reads
                // the file that was actually written.
                imageFile = pdfImage.Save(imageFile);
                if (saveAsImageType != ImageTypes.DEFAULT)
                {
                    // A conversion failure is rethrown by changeImageFormat and caught here, so
                    // the method returns false.
                    changeImageFormat(ref imageFile, saveAsImageType);
                }
            }
            catch (Exception e)
            {
                LogError("saveImage",e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same steps as the PdfImage overload, but writes with SaveAsPainted.
        /// </summary>
        private bool saveImage(ref string imageFile, PdfPaintedImage pdfPaintedImage, ImageTypes saveAsImageType)
        {

            try
            {
                if (!Directory.Exists(imageFile.Remove(imageFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar))))
                {
                    Directory.CreateDirectory(imageFile.Remove(imageFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar)));
                }
                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }
                imageFile = pdfPaintedImage.SaveAsPainted(imageFile);
                if (saveAsImageType != ImageTypes.DEFAULT)
                {
                    changeImageFormat(ref imageFile, saveAsImageType);
                }
            }
            catch (Exception e)
            {
                LogError("saveImage", e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites a saved image into saveAsImageType with FreeImage and reports the new path
        /// through the ref parameter. The source format comes from the current extension; only
        /// .png, .jpg and .tiff in any case are recognised, and others load as FIF_UNKNOWN.
        /// Example: page_1_image_1.png converted to JPEG becomes page_1_image_1.JPG.
        /// </summary>
        private void changeImageFormat(ref string tempImageFileName, ImageTypes saveAsImageType)
        {
            string imageFile = "";
            try
            {   
                imageFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(tempImageFileName), System.IO.Path.GetFileNameWithoutExtension(tempImageFileName));

                ConstructImageFileName(ref imageFile, saveAsImageType);

                FREE_IMAGE_FORMAT fif = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
                string ext = System.IO.Path.GetExtension(tempImageFileName);
                switch (ext.ToLower())
                {
                    case ".png":
                        fif = FREE_IMAGE_FORMAT.FIF_PNG;
                        break;
                    case ".jpg":
                        fif = FREE_IMAGE_FORMAT.FIF_JPEG;
                        break;
                    case ".tiff":
                        fif = FREE_IMAGE_FORMAT.FIF_TIFF;
                        break;
                    default:
                        break;
                }
                FIBITMAP dib = FreeImage.Load(fif, tempImageFileName, FREE_IMAGE_LOAD_FLAGS.DEFAULT);
                if (File.Exists(tempImageFileName))
                {
                    // The source is deleted after loading and before saving, so a failed save
                    // leaves neither the old file nor a new one.
                    File.Delete(tempImageFileName);
                }

                switch (saveAsImageType)
                {
                    case ImageTypes.BMP:
                        fif = FREE_IMAGE_FORMAT.FIF_BMP;
                        break;
                    case ImageTypes.GIF:
                        fif = FREE_IMAGE_FORMAT.FIF_GIF;
                        break;
                    case ImageTypes.ICO:
                        fif = FREE_IMAGE_FORMAT.FIF_ICO;
                        break;
                    case ImageTypes.JPEG:
                        fif = FREE_IMAGE_FORMAT.FIF_JPEG;
                        break;
                    case ImageTypes.PCX:
                        fif = FREE_IMAGE_FORMAT.FIF_PCX;
                        break;
                    case ImageTypes.PNG:
                        fif = FREE_IMAGE_FORMAT.FIF_PNG;
                        break;
                    case ImageTypes.RAW:
                        fif = FREE_IMAGE_FORMAT.FIF_RAW;
                        break;
                    case ImageTypes.TGA:
                        fif = FREE_IMAGE_FORMAT.FIF_TARGA;
                        break;
                    case ImageTypes.TIFF:
                        fif = FREE_IMAGE_FORMAT.FIF_TIFF;
                        break;
                    // saveImage skips conversion for DEFAULT, so this branch is not reached from
                    // there.
                    default:
                        fif = FREE_IMAGE_FORMAT.FIF_JPEG;
                        break;
                }
                bool saved = FreeImage.Save(fif, dib, imageFile, FREE_IMAGE_SAVE_FLAGS.DEFAULT);

                // The bitmap is unloaded before the save result is checked, so a failed save does
                // not keep it loaded.
                FreeImage.Unload(dib);
                if (!saved)
                {
                    throw new IOException("FreeImage could not save " + imageFile);
                }
            }
            catch (Exception e)
            {
                LogError("changeImageFormat", e);
                // Logged, then rethrown so saveImage or addDemoWatermarkToImage turns it into a
                // false result.
                throw;
            }
            finally
            {
                // Runs even on failure, so the caller's path always becomes the intended new name,
                // or "" if the failure came before that name was built.
                tempImageFileName = imageFile;
            }

        }
        /// <summary>
        /// Writes the image into a stream at an extensionless temp path beside imageFile, reloads
        /// it through System.Drawing and saves it to imageFile, removing the temp file in finally.
        /// OutOfMemoryException is swallowed without logging, other exceptions are logged, and none
        /// is rethrown.
        /// </summary>
        private void changeImageFormat_old(string imageFile, PdfImage pdfImage)
        {
            FileStream fs = null;
            Bitmap img = null;
            string imageFileTemp = "";
            try
            {
                imageFileTemp = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(imageFile), System.IO.Path.GetFileNameWithoutExtension(imageFile));
                fs = new FileStream(imageFileTemp, FileMode.OpenOrCreate);
                pdfImage.Save(fs);
                using (System.Drawing.Image fileName = System.Drawing.Image.FromStream(fs, true, false))
                {
                    fileName.Save(imageFile);
                }
            }
            catch (OutOfMemoryException)
            {
            }
            catch (Exception e)
            {
                LogError("changeImageFormat", e);
            }
            finally
            {
                if (img != null)
                    img.Dispose();
                if (fs != null)
                    fs.Close();
                if (File.Exists(imageFileTemp))
                    File.Delete(imageFileTemp);
            }

        }

    }
}
