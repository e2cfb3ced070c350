// Stand-in for the maker's framework MicroIO (printing and reports), which can't be had.
// A printer is a device: this stand-in "prints" each page to a PNG file, and the texts drawn
// on it, one a line, to a .txt of the same name: <document>-<copy>-<page> in the folder named
// by MIO_PRINT_DIR (default: mio-print in the temp folder). Units are millimetres on A4.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace MicroIO.Print
{
    public interface IDraw
    {
        void FontSet(string fonte, int tamanho);
        void FontSet(int tamanho);
        void FontNormal();
        void Text(int x, int y, int w, int h, string s);
        void TextVC(int x, int y, int w, int h, string s);
        void TextCVC(int x, int y, int w, int h, string s);
        void TextR(int x, int y, int w, int h, string s);
    }

    public class Draw : IDraw
    {
        private const float Px = Impressora.Dpi / 25.4f;
        private readonly Graphics _g;
        private string _fonte;
        private int _tamanho = 10;
        private FontStyle _estilo = FontStyle.Regular;
        internal readonly List<string> Textos = new List<string>();

        internal Draw(Graphics g, string fonte)
        {
            _g = g;
            _fonte = fonte;
        }

        public void FontSet(string fonte, int tamanho)
        {
            _fonte = fonte;
            _tamanho = tamanho;
        }

        public void FontSet(int tamanho)
        {
            _tamanho = tamanho;
        }

        public void FontNormal()
        {
            _estilo = FontStyle.Regular;
        }

        public void FontBold()
        {
            _estilo |= FontStyle.Bold;
        }

        public void FontUnderline()
        {
            _estilo |= FontStyle.Underline;
        }

        public void Text(int x, int y, string s)
        {
            Escreve(s, Mm(x, y, Impressora.Largura - x, Impressora.Altura - y), StringAlignment.Near, StringAlignment.Near);
        }

        public void Text(int x, int y, int w, int h, string s)
        {
            Escreve(s, Mm(x, y, w, h), StringAlignment.Near, StringAlignment.Near);
        }

        public void TextVC(int x, int y, int w, int h, string s)
        {
            Escreve(s, Mm(x, y, w, h), StringAlignment.Near, StringAlignment.Center);
        }

        public void TextCVC(int x, int y, int w, int h, string s)
        {
            Escreve(s, Mm(x, y, w, h), StringAlignment.Center, StringAlignment.Center);
        }

        public void TextR(int x, int y, int w, int h, string s)
        {
            Escreve(s, Mm(x, y, w, h), StringAlignment.Far, StringAlignment.Near);
        }

        public void TextRVC(int x, int y, int w, int h, string s)
        {
            Escreve(s, Mm(x, y, w, h), StringAlignment.Far, StringAlignment.Center);
        }

        public void Rectangle(Brush brush, int x, int y, int w, int h)
        {
            using (Pen pen = new Pen(brush))
                _g.DrawRectangle(pen, x * Px, y * Px, w * Px, h * Px);
        }

        public void Fill(Brush brush, int x, int y, int w, int h)
        {
            _g.FillRectangle(brush, Mm(x, y, w, h));
        }

        public void Line(int x, int y, int w, int h)
        {
            _g.DrawLine(Pens.Black, x * Px, y * Px, (x + w) * Px, (y + h) * Px);
        }

        /// <summary>Milímetros da página em pontos da imagem.</summary>
        private static RectangleF Mm(int x, int y, int w, int h)
        {
            return new RectangleF(x * Px, y * Px, w * Px, h * Px);
        }

        private void Escreve(string s, RectangleF caixa, StringAlignment horizontal, StringAlignment vertical)
        {
            string texto = s ?? "";
            Textos.Add(texto);
            using (Font font = new Font(_fonte, _tamanho, _estilo, GraphicsUnit.Point))
            using (StringFormat formato = new StringFormat())
            {
                formato.Alignment = horizontal;
                formato.LineAlignment = vertical;
                _g.DrawString(texto, font, Brushes.Black, caixa, formato);
            }
        }
    }

    /// <summary>
    /// A impressora: cada página é desenhada numa imagem A4 e guardada em ficheiro.
    /// </summary>
    internal static class Impressora
    {
        internal const int Largura = 210;
        internal const int Altura = 297;
        internal const float Dpi = 100f;

        internal static string Pasta
        {
            get
            {
                string pasta = Environment.GetEnvironmentVariable("MIO_PRINT_DIR");
                return String.IsNullOrEmpty(pasta) ? Path.Combine(Path.GetTempPath(), "mio-print") : pasta;
            }
        }

        /// <summary>Imprime as cópias do documento; desenha recebe cada página, numeradas de 1.</summary>
        internal static void Imprime(string documento, int paginas, int copias, string fonte, Action<Draw, int> desenha)
        {
            string pasta = Pasta;
            Directory.CreateDirectory(pasta);
            for (int copia = 1; copia <= copias; copia++)
            {
                for (int pagina = 1; pagina <= paginas; pagina++)
                {
                    using (Bitmap imagem = new Bitmap((int)(Largura / 25.4f * Dpi), (int)(Altura / 25.4f * Dpi)))
                    {
                        imagem.SetResolution(Dpi, Dpi);
                        Draw draw;
                        using (Graphics g = Graphics.FromImage(imagem))
                        {
                            g.Clear(Color.White);
                            draw = new Draw(g, fonte);
                            desenha(draw, pagina);
                        }
                        string ficheiro = Path.Combine(pasta, documento + "-" + copia + "-" + pagina);
                        imagem.Save(ficheiro + ".png", ImageFormat.Png);
                        File.WriteAllLines(ficheiro + ".txt", draw.Textos);
                    }
                }
            }
        }
    }
}

namespace MicroIO.Print.Reports
{
    /// <summary>
    /// Página sobre um modelo PDF: OnPrintPage desenha cada página (0 .. paginas-1) de cada cópia.
    /// O conteúdo do próprio modelo não é desenhado.
    /// </summary>
    public class ReportPDFPage
    {
        public delegate void EventPrintPage(IDraw draw, int pagina);

        public event EventPrintPage OnPrintPage;

        public void Print(string template, int paginas, int copias)
        {
            string ficheiro = template.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(ficheiro)) throw new FileNotFoundException("Modelo de documento não encontrado: " + ficheiro, ficheiro);

            Impressora.Imprime(Path.GetFileNameWithoutExtension(ficheiro), paginas, copias, "Times New Roman", delegate(Draw draw, int pagina)
            {
                if (OnPrintPage != null) OnPrintPage(draw, pagina - 1);
            });
        }
    }

    /// <summary>A impressora do stand-in é sempre a mesma: as definições não mudam nada.</summary>
    public class ReportSettings
    {
        public ReportSettings(PrinterSettings printerSettings, bool landscape)
        {
        }
    }

    public class ReportPage
    {
        protected const int Margem = 15;
        protected const int Largura = Impressora.Largura - 2 * Margem;

        protected readonly string Titulo;
        private readonly string _fonte;

        public ReportPage(ReportSettings settings, string titulo, string fonte)
        {
            Titulo = titulo;
            _fonte = fonte;
        }

        /// <summary>Imprime as páginas 1 .. paginas de cada cópia; impressora null: a de omissão.</summary>
        public void Print(int paginas, string impressora, int copias)
        {
            Impressora.Imprime(Titulo, paginas, copias, _fonte, PrintPage);
        }

        protected virtual void PrintPage(Draw draw, int pagina)
        {
        }
    }
}

namespace MicroIO.Relatorios
{
    using MicroIO.Print;
    using MicroIO.Print.Reports;

    /// <summary>
    /// Relatório de páginas numeradas de 1: cabeçalho na margem de cima, conteúdo por baixo dele.
    /// </summary>
    public class MioReportPage : ReportPage
    {
        public delegate int EventGetHeight(int pagina);

        public delegate void EventPaintPage(Draw draw, int x0, int y0, int xx, int pagina);

        public event EventGetHeight OnPageHeaderGetHeight;
#pragma warning disable 0067 // the stand-in prints the pages that Print asks for: content height is not needed
        public event EventGetHeight OnPageContentGetHeight;
#pragma warning restore 0067
        public event EventPaintPage OnPageHeaderPaint;
        public event EventPaintPage OnPageContentPaint;

        public MioReportPage(ReportSettings settings, string titulo, string fonte)
            : base(settings, titulo, fonte)
        {
            PageHeaderDefault = true;
        }

        /// <summary>Cabeçalho de omissão: o título do relatório, antes do cabeçalho próprio.</summary>
        public bool PageHeaderDefault { get; set; }

        protected override void PrintPage(Draw draw, int pagina)
        {
            int y = Margem;
            if (PageHeaderDefault)
            {
                draw.FontSet(14);
                draw.FontBold();
                draw.Text(Margem, y, Largura, 8, Titulo);
                draw.FontNormal();
                y += 8;
            }
            if (OnPageHeaderPaint != null) OnPageHeaderPaint(draw, Margem, y, Largura, pagina);
            if (OnPageHeaderGetHeight != null) y += OnPageHeaderGetHeight(pagina);
            if (OnPageContentPaint != null) OnPageContentPaint(draw, Margem, y, Largura, pagina);
        }
    }
}
