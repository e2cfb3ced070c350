/*
 * Prints a one-page request to cancel a Multibanco card-loading contract. The static Print stores
 * its arguments in a new instance, and PrintDoc hands a MioReportPage four callbacks that report
 * header and content heights and paint those areas. The header callback draws a notice and a title
 * on page 1 only. The content callback draws a declaration filled from the third party, two boxed
 * tables (card holder from the user, Multibanco data from the reference), the date, a signature
 * line and a barcode built from the reference. The Get helpers turn field labels into text and
 * return an empty string when their source object is null or the label is unknown.
 */
using System.Drawing;
using System.Drawing.Printing;
using MicroIO;
using MicroIO.Relatorios;
using MicroIO.Multibanco.Interface.p;
using MicroIO.Print.Reports;
using MicroIO.Print;
using System;

namespace IxleLor.GestaoClientes
{
    public class ImprimirDocCancelar
    {
        private DateTime _data;
        private PrinterSettings _ps;
        private WSUser _User;
        private WSReferencia _Referencia;
        private WSTerceiro _Terceiro;

        /// <summary>
        /// Nothing is checked here. The Get helpers tolerate a null user, reference or third party,
        /// but the barcode step in PrintPrimeiraPagina reads _Referencia directly.
        /// </summary>
        public ImprimirDocCancelar(PrinterSettings ps, WSUser User, WSReferencia Referencia, WSTerceiro terceiro, DateTime data)
        {
            _ps = ps;
            _User = User;
            _Referencia = Referencia;
            _Terceiro = terceiro;
            _data = data;
        }

        internal static void Print(PrinterSettings ps, WSUser user, WSReferencia referencia, WSTerceiro terceiro, DateTime data)
        {
            ImprimirDocCancelar imp = new ImprimirDocCancelar(ps, user, referencia, terceiro, data);
            imp.PrintDoc();
        }

        private void PrintDoc()
        {
            MioReportPage rpt = new MioReportPage(new ReportSettings(_ps, false), "Multibanco", "Times New Roman");

            rpt.PageHeaderDefault = false;

            // The handlers must be attached before Print runs, because the report calls them
            // during printing to size and draw each area.
            rpt.OnPageContentGetHeight += new MicroIO.Relatorios.MioReportPage.EventGetHeight(rpt_OnPageContentGetHeight);
            rpt.OnPageContentPaint += new MicroIO.Relatorios.MioReportPage.EventPaintPage(rpt_OnPageContentPaint);
            rpt.OnPageHeaderGetHeight += new MicroIO.Relatorios.MioReportPage.EventGetHeight(rpt_OnPageHeaderGetHeight);
            rpt.OnPageHeaderPaint += new MicroIO.Relatorios.MioReportPage.EventPaintPage(rpt_OnPageHeaderPaint);

            rpt.Print(1, null, 2);
        }

        /// <summary>
        /// The banner is painted only when pagina is 1, but rpt_OnPageHeaderGetHeight reserves 25
        /// units on every page.
        /// </summary>
        private void rpt_OnPageHeaderPaint(Draw draw, int x0, int y0, int xx, int pagina)
        {
            if (pagina == 1)
            {
                int y = y0;
                int x = x0;
                draw.FontSet(8);
                // The gray frame is 15 high, enough for the three notice lines of 4, 4 and 7 units
                // drawn inside it.
                draw.Rectangle(new SolidBrush(Color.Gray), x0, y, xx, 15);
                draw.Text(x, y, xx, 4, "Este contracto deve ser assinado na página 1. O cliente deverá fazê-lo chegar a");
                y += 4;
                draw.FontBold();
                draw.TextCVC(x, y, xx, 4, "Empresa Exemplo, Lda., Apartado 0000, 0000-000 CIDADE,");
                y += 4;
                draw.FontNormal();
                draw.Text(x, y, xx, 7, "nos 15 dias subsequentes à sua emissão.");
                y += 7;

                draw.FontSet(12);
                draw.FontBold();
                draw.TextCVC(x, y, xx, 10, "Cancelamento do contrato de carregamentos através de sistema MULTIBANCO");
                draw.FontNormal();
            }
        }

        /// <summary>
        /// The 25 matches what the header paints: notice lines of 4 + 4 + 7, plus 10 for the title.
        /// </summary>
        private int rpt_OnPageHeaderGetHeight(int pagina)
        {
            return 25;
        }

        /// <summary>
        /// The page number is ignored, so each content page would repeat the same body.
        /// </summary>
        private void rpt_OnPageContentPaint(Draw draw, int x0, int y0, int xx, int pagina)
        {
            PrintPrimeiraPagina(draw, x0, y0, xx);
        }

        private string GetReferencia(string campo)
        {
            if (_Referencia == null) return "";

            switch (campo)
            {
                case "Entidade":
                    return _Referencia.Entidade;
                case "Referência":
                    // Splits the reference into three groups of three, for example "123456789"
                    // becomes "123 456 789". The reference needs at least nine characters, or
                    // Substring throws.
                    return _Referencia.Referencia.Substring(0, 3) + " " + _Referencia.Referencia.Substring(3, 3) + " " + _Referencia.Referencia.Substring(6, 3);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Draws the body from top to bottom, with a running y that each step moves past what it
        /// drew.
        /// </summary>
        private void PrintPrimeiraPagina(Draw draw, int x0, int y0, int xx)
        {
            int y = y0;
            draw.FontSet(10);
            // The paragraph box is a fixed 175 wide regardless of xx. The next heading sits 30
            // below it however many lines the filled-in text takes, and a null third party leaves
            // blanks in the sentence.
            draw.Text(x0, y, 175, 30, "Eu, " + GetCliente("Nome") + ", portador do BI " + GetCliente("BI") + ", e do NIF " + GetCliente("NIF") + ", com morada em " + GetCliente("Morada") + ", " + GetCliente("Localidade") + " " + GetCliente("Código postal") + ", solicito o cancelamento do contrato de carregamentos de cartões através do sistema Multibanco, com a Empresa Exemplo, Lda., pessoa colectiva n.º 000 000 000, com sede na Rua Exemplo, Lote 0, 0000-000 CIDADE; referente às condições particulares abaixo descriminadas.");
            y += 30;
            draw.FontBold();
            draw.FontUnderline();
            draw.Text(x0, y, "Condições Particulares");
            y += 6;
            draw.FontNormal();
            // Both box builders take y by ref and leave it at their bottom edge, so each 8-unit
            // gap is measured from the end of the previous box.
            ConstroiCaixaCliente(draw, x0, ref y, xx);
            y += 8;
            ConstroiCaixaMultibanco(draw, x0, ref y, xx);
            y += 8;
            // The month is written as a name from MonthToStr, so the line reads as day, month name
            // and year.
            draw.Text(x0, y, "Aos " + _data.Day.ToString() + " de " + MicroIO.MioConv.MonthToStr(_data.Month) + " de " + _data.Year.ToString());
            y += 16;
            draw.Text(x0, y, "O Cliente");
            y += 25;
            draw.Line(x0, y, 90, 0);
            y += 15;

            // Left-pads the reference with zeros to at least eight characters, for example "12345"
            // becomes "00012345". Longer values are kept whole.
            string barcode = _Referencia.Referencia;
            while (barcode.Length < 8)
                barcode = "0" + barcode;
            // bc is the readable caption "*00012345*". The barcode string adds the extra d and D
            // inside the asterisks, which Code 39 uses as start and stop characters.
            string bc = "*" + barcode + "*";
            barcode = "*d" + barcode + "D*";

            draw.FontNormal();
            draw.FontSet("Code3of9", 18);
            draw.TextVC(x0, y, 40, 7, barcode);
            y += 7;
            draw.FontNormal();
            draw.FontSet("Arial", 7);
            draw.TextCVC(x0, y, 35, 2, bc);
            // A timestamp is right-aligned on the caption row in a width of xx - 10, using the
            // document date and time.
            draw.TextRVC(x0, y, xx - 10, 3, MicroIO.MioConv.DateToStr(_data, MioConv.DateFormats.Internacional) + " " + MioConv.TimeToStr(_data));
        }

        /// <summary>
        /// Maps a label to a field of the third party. The declaration paragraph uses Nome, BI,
        /// NIF, Morada, Localidade and Código postal.
        /// </summary>
        private string GetCliente(string campo)
        {
            if (_Terceiro == null) return "";

            switch (campo)
            {
                case "Nome":
                    return _Terceiro.Nome;
                case "Morada":
                    return _Terceiro.Morada;
                case "Localidade":
                    return _Terceiro.Localidade;
                case "Código postal":
                    return _Terceiro.CodigoPostal;
                case "BI":
                    return _Terceiro.BI;
                case "Data de emissão":
                    return MioConv.DateToStr(_Terceiro.BIDataEmissao);
                case "Arquivo":
                    return _Terceiro.BIArquivo;
                case "NIF":
                    return _Terceiro.NIF;
                case "Telefone":
                    return _Terceiro.Telefone;
                case "E-mail":
                    return _Terceiro.Email;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Draws a shaded title bar 6 high, then one row split into two framed halves for entity
        /// and reference. It leaves y 12 below where it started.
        /// </summary>
        private void ConstroiCaixaMultibanco(Draw draw, int x0, ref int y, int xx)
        {
            int xx1 = 0, x1 = x0;
            int campo1 = 18;

            draw.Fill(new SolidBrush(Color.FromArgb(219, 219, 219)), x0, y, xx, 6);
            draw.Rectangle(new SolidBrush(Color.Gray), x0, y, xx, 6);
            draw.FontBold();
            draw.TextVC(x1, y, xx, 6, "Dados Multibanco:");

            y += 6;

            draw.FontNormal();
            // The right half gets xx - xx/2, so an odd width is still covered. For example, xx =
            // 175 gives a left half of 87 and a right half of 88 starting at x0 + 87.
            xx1 = xx / 2;
            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx1, 6);
            draw.TextVC(x1, y, xx1, 6, "Entidade:");
            draw.TextVC(x1 + campo1, y, xx1 - campo1, 6, GetReferencia("Entidade"));

            x1 = xx1 + x0;
            xx1 = xx - xx1;
            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx1, 6);
            draw.TextVC(x1, y, xx1, 6, "Referência:");
            // The value starts 23 units in, leaving room for the "Referência:" label. The other
            // boxes use their own offsets (18, 12, 28, 6, 10) for the same purpose.
            draw.TextVC(x1 + 23, y, xx1 - 23, 6, GetReferencia("Referência"));

            y += 6;
        }

        /// <summary>
        /// Maps a label to a field of the user. The process number and birth date are converted to
        /// text through MioConv.
        /// </summary>
        private string GetUtilizador(string campo)
        {
            if (_User == null) return "";

            switch (campo)
            {
                case "Nome":
                    return _User.NomeCompleto;
                case "Número processo":
                    return MioConv.ToStr(_User.Processo);
                case "BI":
                    return _User.BI;
                case "Data Nascimento":
                    return MioConv.DateToStr(_User.DataNascimento);
                case "Sexo":
                    // Sexo is a bool: true prints "Masculino" and false prints "Feminino".
                    if (_User.Sexo)
                        return "Masculino";
                    else
                        return "Feminino";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Draws the card-holder box from the user (not the third party): a title bar, a full-width
        /// name row, then two rows split in halves. Together these advance y by 24.
        /// </summary>
        private void ConstroiCaixaCliente(Draw draw, int x0, ref int y, int xx)
        {
            int xx1 = 0, x1 = x0;

            draw.Fill(new SolidBrush(Color.FromArgb(219, 219, 219)), x1, y, xx, 6);
            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx, 6);
            draw.FontBold();
            draw.TextVC(x0, y, xx, 6, "Portador do Cartão:");

            y += 6;

            draw.FontNormal();
            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx, 6);
            draw.TextVC(x1, y, xx, 6, "Nome:");
            draw.TextVC(x1 + 12, y, xx - 12, 6, GetUtilizador("Nome"));

            y += 6;
            xx1 = xx / 2;

            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx1, 6);
            draw.TextVC(x1, y, xx1, 6, "Número processo:");
            draw.TextVC(x1 + 28, y, xx1 - 28, 6, GetUtilizador("Número processo"));

            x1 = xx1 + x0;
            xx1 = xx - xx1;

            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx1, 6);
            draw.TextVC(x1, y, xx1, 6, "BI:");
            draw.TextVC(x1 + 6, y, xx1 - 6, 6, GetUtilizador("BI"));

            y += 6;
            // x1 is reset to x0 before the second split row. Otherwise the birth-date cell would
            // start at the right half left over from the row above.
            x1 = x0;
            xx1 = xx / 2;

            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx1, 6);
            draw.TextVC(x1, y, xx1, 6, "Data Nascimento:");
            draw.TextVC(x1 + 28, y, xx1 - 28, 6, GetUtilizador("Data Nascimento"));

            x1 = xx1 + x0;
            xx1 = xx - xx1;

            draw.Rectangle(new SolidBrush(Color.Gray), x1, y, xx1, 6);
            draw.TextVC(x1, y, xx1, 6, "Sexo:");
            draw.TextVC(x1 + 10, y, xx1 - 10, 6, GetUtilizador("Sexo"));

            y += 6;
        }

        /// <summary>
        /// A fixed 50 is reported for the content area whatever the page, independent of how far
        /// PrintPrimeiraPagina actually draws.
        /// </summary>
        private int rpt_OnPageContentGetHeight(int pagina)
        {
            return 50;
        }
    }
}
