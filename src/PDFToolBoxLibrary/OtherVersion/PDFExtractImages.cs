/*
 * Extracts images from chosen pages of a PDF into a folder named after the PDF, using the Docotic
 * library to read images and FreeImage to convert formats. ExtractImages reads the parameters,
 * opens the document and picks ExtractVisibleImagesFromPDF or ExtractAllImagesFromPDF from the
 * save option; both filter images by size and pass each one to saveImage. saveImage writes the
 * file and calls changeImageFormat when a target format other than DEFAULT is asked for. In the
 * non-full version, images are first written under the executable's folder, then each is copied
 * with a text band by addDemoWatermarkToImage into the real output folder, and the originals and
 * their folder are deleted.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Collections.Generic;
using BitMiracle.Docotic.Pdf;
using FreeImageAPI;

namespace SelriVel.Migration.Tools
{
    public class PDFExtractImages : PDFToolBoxObject
    {
        /// <summary>
        /// メソッド名：ExtractImages
        /// 機　　能  ：PDFファイルから、部分的にイメージファイルを抽出する
        /// </summary>
        public Boolean ExtractImages(PDFExtractImagesParameter objParameter)
        {
            // Each of these locals is filled from objParameter inside the try, so a null parameter
            // or bad value ends up in the catch and gives false.
            String strFileName              = "";
            String strPassword              = "";
            String strOutputFolderName      = "";
            String strTempOutputFolderName  = "";
            String strPageSpecification     = "";

            Int32 intPageCount              = 0;

            List<Int32> listPageNumbers     = null;

            String strImagePath             = "";

            PdfDocument pdfDocument         = null;

            ImageTypes saveAsImageType  = ImageTypes.DEFAULT;

            ImageSize minimumImageSize  = null;
            ImageSize maximumImageSize  = null;

            // Folder of the entry assembly; in the non-full version it becomes the root for the
            // images before the watermark step.
            String currentExeFolder     = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            ImageSaveOption imageSaveOption = ImageSaveOption.VISIBLE;

            Boolean blnReturn = true;

            try
            {
                //ライセンス認証
                initiateLicense();

                // Reading the parameters inside the try means any exception from them is logged
                // and returns false instead of escaping.
                strFileName                 = objParameter.FileName;
                strPassword                 = objParameter.Password;
                strOutputFolderName         = objParameter.OutputFolderName;
                strTempOutputFolderName     = currentExeFolder;
                strPageSpecification        = objParameter.PageSpecification;
                saveAsImageType             = objParameter.SaveAsImageType;
                minimumImageSize            = objParameter.MinimumImageSize;
                maximumImageSize            = objParameter.MaximumImageSize;
                imageSaveOption             = objParameter.ImageSaveOption;

                //ドキュメントを開く
                pdfDocument = OpenPDFDocument(strFileName, strPassword);
                // When the document cannot be opened the method returns false before any output
                // folder is created.
                if (pdfDocument == null)
                {
                    return false;
                }

                //ページ情報取得
                intPageCount = pdfDocument.PageCount;
                // The page count is passed so the page specification can be turned into 1-based
                // page numbers for this document; the extractors skip every page not in the list.
                listPageNumbers = stringToIntegerList(strPageSpecification, intPageCount);

                //画像出力パス
                strImagePath = strOutputFolderName + @"\" + Path.GetFileNameWithoutExtension(strFileName);
                // Example: FileName "C:\in\report.pdf", OutputFolderName "D:\out". Full version:
                // images go to "D:\out\report". Otherwise images go to "<exe folder>\report" and
                // the watermarked copies later go to "D:\out\report".
                if (!objParameter.IsFullVersion)
                {
                    strImagePath = strTempOutputFolderName + @"\" + Path.GetFileNameWithoutExtension(strFileName);
                    strTempOutputFolderName = strOutputFolderName + @"\" + Path.GetFileNameWithoutExtension(strFileName);
                }
                else
                {
                    strImagePath = strOutputFolderName + @"\" + Path.GetFileNameWithoutExtension(strFileName);
                }

                //フォルダーチェック
                if (!Directory.Exists(strOutputFolderName))
                {
                    Directory.CreateDirectory(strOutputFolderName);
                }
                // In the non-full version this creates the folder under the executable's folder,
                // not under the output folder.
                if (!Directory.Exists(strImagePath))
                {
                    Directory.CreateDirectory(strImagePath);
                }


                //抽出処理
                switch (imageSaveOption)
                {
                    // Only VISIBLE and ALL are handled; any other option extracts nothing and
                    // keeps blnReturn true.
                    case ImageSaveOption.VISIBLE:
                        blnReturn = ExtractVisibleImagesFromPDF(listPageNumbers, strImagePath, pdfDocument, saveAsImageType, minimumImageSize, maximumImageSize);
                        break;
                    case ImageSaveOption.ALL:
                        blnReturn = ExtractAllImagesFromPDF(listPageNumbers, strImagePath, pdfDocument, saveAsImageType, minimumImageSize, maximumImageSize);
                        break;
                }

                //ドキュメントのクローズ
                pdfDocument.Dispose();

                // The document is already disposed here, so this step works only on the image
                // files written above.
                if (!objParameter.IsFullVersion)
                {
                    // If demo, overlay watermark
                    string[] myFiles = Directory.GetFiles(strImagePath);
                    string newFile = "";
                    foreach (string oldFile in myFiles)
                    {
                        // Checked inside the loop, so the watermark folder is created only when at
                        // least one image was written.
                        if (!Directory.Exists(strTempOutputFolderName))
                        {
                            Directory.CreateDirectory(strTempOutputFolderName);
                        }

                        // LastIndexOf keeps the leading backslash, so appending it to the folder
                        // gives a full path, e.g. "D:\out\report" + "\page_1_image_1.JPG".
                        string fileName = oldFile.Substring(oldFile.LastIndexOf('\\'));

                        newFile = strTempOutputFolderName + fileName;
                        // Passed by ref because a TIFF is turned into a PNG first; the changed
                        // name is the file deleted below.
                        string tmpOldFile = oldFile;
                        // The call is on the left of && so every file is watermarked even after an
                        // earlier failure, while a single false still makes the whole result
                        // false.
                        blnReturn = addDemoWatermarkToImage(ref tmpOldFile, ref newFile) && blnReturn;

                        try
                        {
                            // Failure to delete one temporary file is logged but does not change
                            // the result.
                            File.Delete(tmpOldFile);
                        }
                        catch (Exception ex)
                        {
                            LogError("ExtractImages While delete", ex);
                        }
                    }
                    // This delete is not recursive, so if any file remains in the folder it throws
                    // and the outer catch returns false.
                    Directory.Delete(strImagePath);
                }
            }
            catch (Exception ex)
            {
                LogError("ExtractImages", ex);
                return false;
            }

            return blnReturn;
        }

        /// <summary>
        /// Saves every image object attached to each selected page, whether or not it is painted,
        /// named page_N_image_M inside imagePath.
        /// </summary>
        private bool ExtractAllImagesFromPDF(List<Int32> listPageNumbers
                                            , string imagePath
                                            , PdfDocument pdfDocument
                                            , ImageTypes saveAsImageType
                                            , ImageSize minimumImageSize
                                            , ImageSize maximumImageSize)
        {
            Int32 currentPageNumber = 0;
            Int32 currentImageNumber = 1;
            String strOutputFile = "";
            bool blnResult = true;

            try
            {
                foreach (PdfPage thisPage in pdfDocument.Pages)
                {
                    // Pages are counted from 1 before the check so the number matches the numbers
                    // from the page specification.
                    currentPageNumber++;
                    // Image numbering restarts on each page.
                    currentImageNumber = 1;
                    if (!listPageNumbers.Contains(currentPageNumber))
                    {
                        continue;
                    }

                    foreach (PdfImage embeddedImage in thisPage.Images)//ページ内のイメージ
                    {
                        // The name is built before filtering, but the number only advances after a
                        // successful save, so skipped or failed images do not leave gaps.
                        ConstructImageFileNameWithoutExtention(currentPageNumber, imagePath, currentImageNumber, ref strOutputFile);

                        bool blnIsPrintImg = true;
                        // An image is kept only if both width and height fall inside the limits; a
                        // null limit means no bound on that side. Example: minimum 100x100 drops a
                        // 120x80 image because 80 < 100.
                        if (minimumImageSize != null)
                            if (minimumImageSize.Height > embeddedImage.Height || minimumImageSize.Width > embeddedImage.Width)
                                blnIsPrintImg = false;

                        if (maximumImageSize != null)
                            if (blnIsPrintImg)
                                if (maximumImageSize.Height < embeddedImage.Height || maximumImageSize.Width < embeddedImage.Width)
                                    blnIsPrintImg = false;

                        if (blnIsPrintImg)
                        {
                            // A failed save keeps the same number, so the next image reuses it,
                            // and marks the whole run as failed without stopping the loop.
                            if (saveImage(ref strOutputFile, embeddedImage, saveAsImageType))
                                currentImageNumber++;
                            else
                                blnResult = false;
                        }
                    }
                }
                return blnResult;
            }
            catch (Exception ex)
            {
                LogError("ExtractAllImagesFromPDF", ex);

                blnResult = false;
                return blnResult;
            }
        }

        /// <summary>
        /// Same flow as ExtractAllImagesFromPDF but iterates the images the library reports as
        /// painted on the page, and filters and saves each by its underlying image.
        /// </summary>
        private bool ExtractVisibleImagesFromPDF(List<Int32> listPageNumbers
                                            , string imagePath
                                            , PdfDocument pdfDocument
                                            , ImageTypes saveAsImageType
                                            , ImageSize minimumImageSize
                                            , ImageSize maximumImageSize)
        {
            Int32 currentPageNumber         = 0;
            Int32 currentImageNumber        = 1;
            String strOutputFile            = "";
            bool blnResult                  = true;

            try
            {

                // Resets the values already set at their declarations.
                currentPageNumber           = 0;
                currentImageNumber          = 1;
                strOutputFile               = "";

                foreach (PdfPage thisPage in pdfDocument.Pages) //ドキュメント内の全ページ
                {

                    currentPageNumber++;
                    currentImageNumber = 1;
                    if (!listPageNumbers.Contains(currentPageNumber))
                    {
                        continue;
                    }

                    PdfCollection<PdfPaintedImage> paintedImages = thisPage.GetPaintedImages(); //ページ内の表示イメージ

                    foreach (PdfPaintedImage pdfPaintedImage in paintedImages)
                    {

                        ConstructImageFileNameWithoutExtention(currentPageNumber, imagePath, currentImageNumber, ref strOutputFile);

                        bool blnIsPrintImg = true;
                        if (minimumImageSize != null)
                            if (minimumImageSize.Height > pdfPaintedImage.Image.Height || minimumImageSize.Width > pdfPaintedImage.Image.Width)
                                blnIsPrintImg = false;

                        // Unlike the other extractor the maximum check is not nested, but the
                        // result is the same because it can only clear the flag.
                        if (maximumImageSize != null)
                            if (maximumImageSize.Height < pdfPaintedImage.Image.Height || maximumImageSize.Width < pdfPaintedImage.Image.Width)
                                blnIsPrintImg = false;

                        if (blnIsPrintImg)
                        {
                            // The PdfImage overload of saveImage is chosen here, because the
                            // underlying Image is passed rather than the painted image.
                            if (saveImage(ref strOutputFile, pdfPaintedImage.Image, saveAsImageType))
                                currentImageNumber++;
                            else
                                blnResult = false;
                        }
                    }
                }

                return blnResult;
            }
            catch (Exception ex)
            {
                LogError("ExtractVisibleImagesFromPDF", ex);

                blnResult = false;
                return blnResult;
            }
        }

        /// <summary>
        /// Builds the path without an extension, e.g. page 3, index 2 under "D:\out\report" gives
        /// "D:\out\report\page_3_image_2".
        /// </summary>
        private static void ConstructImageFileNameWithoutExtention(Int32 currentPageNumber, string imagePath, Int32 imageIndex, ref String imageFile)
        {
            imageFile = imagePath + @"\" + "page_" + currentPageNumber.ToString() + "_image_" + imageIndex.ToString();
        }

        /// <summary>
        /// Appends the upper-case extension for the target type; DEFAULT or any unlisted value
        /// leaves the name unchanged.
        /// </summary>
        private static void ConstructImageFileName(ref String imageFile, ImageTypes saveAsImageType)
        {
            //出力ファイルチェック
            switch (saveAsImageType)
            {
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
            }
        }

        /// <summary>
        /// Returns the path of the file actually written through the ref parameter, so the caller
        /// sees the extension chosen by the library or by the conversion.
        /// </summary>
        private bool saveImage(ref String imageFile, PdfImage pdfImage, ImageTypes saveAsImageType)
        {
            try
            {
                //出力ファイルチェック
                if (!Directory.Exists(imageFile.Remove(imageFile.LastIndexOf('\\'))))
                {
                    Directory.CreateDirectory(imageFile.Remove(imageFile.LastIndexOf('\\')));
                }

                // Only the exact extension-less path is checked, so this removes a leftover file
                // with that bare name.
                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }

                // Save takes the path without an extension and returns the written path, which
                // changeImageFormat then reads the source format from.
                imageFile = pdfImage.Save(imageFile);
                if (saveAsImageType != ImageTypes.DEFAULT)
                {
                    changeImageFormat(ref imageFile, saveAsImageType);
                }
            }
            catch (Exception ex)
            {
                LogError("saveImage", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same steps as the PdfImage overload, but the image is written as it appears on the page
        /// and imageFile is not updated with a written path.
        /// </summary>
        private bool saveImage(ref String imageFile, PdfPaintedImage pdfPaintedImage, ImageTypes saveAsImageType)
        {
            try
            {
                //出力ファイルチェック
                if (!Directory.Exists(imageFile.Remove(imageFile.LastIndexOf('\\'))))
                {
                    Directory.CreateDirectory(imageFile.Remove(imageFile.LastIndexOf('\\')));
                }

                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }

                pdfPaintedImage.SaveAsPainted(imageFile);
                if (saveAsImageType != ImageTypes.DEFAULT)
                {
                    changeImageFormat(ref imageFile, saveAsImageType);
                }
            }
            catch (Exception ex)
            {
                LogError("saveImage", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts the file to the target format with FreeImage, deletes the source, and on return
        /// always sets the ref parameter to the new path, even when a step failed.
        /// </summary>
        private void changeImageFormat(ref String tempImageFileName, ImageTypes saveAsImageType)
        {
            String strNewFileName = "";
            try
            {
                // Drops the extension and keeps the folder; ConstructImageFileName then adds the
                // target one, e.g. "...\page_1_image_1.png" becomes "...\page_1_image_1.BMP".
                strNewFileName = Path.Combine(Path.GetDirectoryName(tempImageFileName), Path.GetFileNameWithoutExtension(tempImageFileName));

                //出力ファイルチェック
                ConstructImageFileName(ref strNewFileName, saveAsImageType);

                FREE_IMAGE_FORMAT imgFormatOrg = (FREE_IMAGE_FORMAT)(-1);
                string strExtention = Path.GetExtension(tempImageFileName);

                // The source format is taken from the extension in lower case; only .tiff, .jpg
                // and .png are recognised, and any other extension leaves the value cast from -1.
                switch (strExtention.ToLower())
                {
                    case ".tiff":
                        imgFormatOrg = FREE_IMAGE_FORMAT.FIF_TIFF;
                        break;
                    case ".jpg":
                        imgFormatOrg = FREE_IMAGE_FORMAT.FIF_JPEG;
                        break;
                    case ".png":
                        imgFormatOrg = FREE_IMAGE_FORMAT.FIF_PNG;
                        break;
                }

                // The image is loaded into memory before the source is deleted; this order matters
                // when the source and target names are the same, e.g. PNG to PNG on a
                // case-insensitive file system.
                var dib = FreeImage.Load(imgFormatOrg, tempImageFileName, FREE_IMAGE_LOAD_FLAGS.DEFAULT);     //読み込み.

                //元ファイルは削除しておく
                if (File.Exists(tempImageFileName))
                    File.Delete(tempImageFileName);

                FREE_IMAGE_FORMAT imgFormat = (FREE_IMAGE_FORMAT)(-1);
                switch (saveAsImageType)
                {
                    case ImageTypes.BMP:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_BMP;
                        break;
                    case ImageTypes.GIF:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_GIF;
                        break;
                    case ImageTypes.ICO:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_ICO;
                        break;
                    case ImageTypes.JPEG:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_JPEG;
                        break;
                    case ImageTypes.PCX:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_PCX;
                        break;
                    case ImageTypes.PNG:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_PNG;
                        break;
                    case ImageTypes.RAW:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_RAW;
                        break;
                    case ImageTypes.TGA:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_TARGA;
                        break;
                    case ImageTypes.TIFF:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_TIFF;
                        break;
                    // DEFAULT and any unlisted type are saved as JPEG, although
                    // ConstructImageFileName added no extension for them.
                    default:
                        imgFormat = FREE_IMAGE_FORMAT.FIF_JPEG;
                        break;
                }

                FreeImage.Save(imgFormat, dib, strNewFileName, FREE_IMAGE_SAVE_FLAGS.DEFAULT);    //保存
                FreeImage.Unload(dib);                              //解放.
            }
            catch (Exception ex)
            {
                LogError("changeImageFormat", ex);
            }
            finally
            {
                // Runs in finally, so after a failed conversion the caller gets the new name even
                // if no file was written there.
                tempImageFileName = strNewFileName;
            }
        }

        private void changeImageFormat_old(String imageFile, PdfImage pdfImage)
        {
            FileStream fs = null;
            Bitmap bmp = null;
            String strTempFile = "";

            try
            {

                strTempFile = Path.Combine(Path.GetDirectoryName(imageFile), Path.GetFileNameWithoutExtension(imageFile));
                fs = new FileStream(strTempFile, FileMode.OpenOrCreate);
                pdfImage.Save(fs);
                using (Image bmpImg = Image.FromStream(fs, true, false))
                {
                    bmpImg.Save(imageFile);
                }
            }
            catch (OutOfMemoryException)
            {
            }
            catch (Exception ex)
            {
                LogError("changeImageFormat", ex);
            }
            finally
            {
                if (bmp != null)
                {
                    bmp.Dispose();
                }
                if (fs != null)
                    fs.Close();

                if (File.Exists(strTempFile))
                    File.Delete(strTempFile);
                
            }
        }

        /// <summary>
        /// Draws a white band with the text from m_textDemoWatermark across the middle of the image
        /// and saves it to p_newFile in the source format; returns false on any exception without
        /// logging it.
        /// </summary>
        public Boolean addDemoWatermarkToImage(ref String p_oldfileName, ref String p_newFile)
        {
            FileStream fs = null;
            Image img = null;
            Bitmap bmp = null;
            Boolean blnResult = false;

            try
            {

                initiateLicense(); //ライセンス認証

                //変換ファイルがTIFFの場合には一時的にPNGのファイルに変換して処理する
                String strExtention = Path.GetExtension(p_oldfileName);

                // TIFF input is first converted to PNG, and p_newFile gets the same new file name,
                // so the watermarked copy is saved as a PNG.
                if (strExtention.ToLower() == ".tiff")
                {
                    changeImageFormat(ref p_oldfileName, ImageTypes.PNG);
                    p_newFile = Path.Combine(Path.GetDirectoryName(p_newFile), Path.GetFileName(p_oldfileName));
                }

                fs = new FileStream(p_oldfileName, FileMode.Open, FileAccess.Read);
                img = Image.FromStream(fs);
                // The stream is closed as soon as the image is read; the Bitmap copy below is what
                // gets drawn on and saved.
                fs.Close();

                bmp = new Bitmap(img);
                Graphics g = Graphics.FromImage(bmp);
                // A band 50 pixels tall centred vertically across the full width, e.g. a
                // 200-pixel-tall image gives a band from y 75 to 125; Height / 2 is integer
                // division.
                RectangleF rec = new RectangleF(0, img.Height / 2 - 25, img.Width, 50);
                // rec.X is 0, so halving it still starts the white fill at the left edge.
                g.FillRectangle(new SolidBrush(Color.White), rec.X/2, rec.Y, rec.Width, rec.Height); //50%のところで白を中央に
                g.DrawString(m_textDemoWatermark, new Font("Arial", 10, FontStyle.Bold), Brushes.Blue, rec);

                // RawFormat of the loaded image keeps the saved copy in the same encoding as the
                // file that was read.
                bmp.Save(p_newFile, img.RawFormat);

                // Disposed here on success; the finally block disposes them again, and also closes
                // them when an exception stopped the code earlier.
                img.Dispose();
                bmp.Dispose();

                blnResult = true;
            }
            catch (Exception)
            {
                blnResult = false;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
                if (img != null)
                    img.Dispose();
                if (bmp != null)
                    bmp.Dispose();
            }

            return blnResult;
        }
    }
}
