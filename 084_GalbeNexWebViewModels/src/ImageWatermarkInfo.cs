/*
 * Groups image watermark settings: open and top flags, integer position, angle, offsets, zoom and
 * transparency, and paths to the image and a PDF. ImgIsChange is a string, not a bool.
 * ImagePathUpdateTime is a non-nullable DateTime, so unset it reads DateTime.MinValue.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ImageWatermarkInfo
    {
        public bool IsOpen { get; set; }

        public int Position { get; set; }

        public int Angle { get; set; }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }

        public int Zoom { get; set; }

        public int Transparent { get; set; }

        public bool IsTop { get; set; }

        public string ImagePath { get; set; }

        public DateTime ImagePathUpdateTime { get; set; }

        public string PdfPath { get; set; }

        public string ImgIsChange { get; set; }

        public int OperationUserId { get; set; }
    }
}
