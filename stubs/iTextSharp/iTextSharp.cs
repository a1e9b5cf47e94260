// Stand-in for iTextSharp, which no registry here serves: only the members that
// AccesoZALNETRA_API.DigitalizarDocumento*.getImagenes calls. Each image goes on a page of its own,
// and the PDF itself is written by PDFsharp when the document is closed.
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace iTextSharp.text
{
    public class Rectangle
    {
        public Rectangle(float width, float height) { Width = width; Height = height; }
        public float Width { get; }
        public float Height { get; }
    }

    public static class PageSize
    {
        public static readonly Rectangle A4 = new Rectangle(595, 842);
    }

    public class Image
    {
        XImage imagen;
        public float ScaledWidth { get; private set; }
        public float ScaledHeight { get; private set; }

        public static Image GetInstance(byte[] imgb)
        {
            XImage x = XImage.FromStream(new MemoryStream(imgb));
            return new Image { imagen = x, ScaledWidth = (float)x.PointWidth, ScaledHeight = (float)x.PointHeight };
        }

        public void ScaleToFit(Rectangle rect)
        {
            float scale = System.Math.Min(rect.Width / ScaledWidth, rect.Height / ScaledHeight);
            ScaledWidth *= scale;
            ScaledHeight *= scale;
        }

        internal void Draw(XGraphics gfx)
        {
            // Each image is drawn from the page's top-left corner at its scaled size, so several
            // images on one page overlap; iTextSharp instead lays images out one after another
            // inside the document margins.
            gfx.DrawImage(imagen, 0, 0, ScaledWidth, ScaledHeight);
        }
    }

    public class Document
    {
        readonly Rectangle pageSize;
        internal readonly List<List<Image>> pages = new List<List<Image>>();
        internal pdf.PdfWriter writer;

        /// <summary>
        /// The four margins are ignored in this stub, whereas iTextSharp keeps them and places
        /// content inside them.
        /// </summary>
        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            this.pageSize = pageSize;
        }

        public void Open() { pages.Add(new List<Image>()); }

        public bool NewPage()
        {
            if (pages[pages.Count - 1].Count == 0) return false;
            pages.Add(new List<Image>());
            return true;
        }

        public bool Add(Image image)
        {
            pages[pages.Count - 1].Add(image);
            return true;
        }

        public void Close()
        {
            using (PdfDocument pdf = new PdfDocument())
            {
                foreach (List<Image> images in pages)
                {
                    if (images.Count == 0) continue;
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(pageSize.Width);
                    page.Height = XUnit.FromPoint(pageSize.Height);
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                        foreach (Image image in images) image.Draw(gfx);
                }
                // The output stream is left open after saving, whereas iTextSharp's PdfWriter
                // closes it by default when the document closes.
                pdf.Save(writer.stream, false);
            }
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        internal Stream stream;

        public static PdfWriter GetInstance(Document document, Stream os)
        {
            document.writer = new PdfWriter { stream = os };
            return document.writer;
        }
    }
}
