/*
 * Prints a user's document from a reference, a third party and a profile, using two PDF templates.
 * The static Print builds a one-off instance, sets the new-third-party flag, and prints the
 * templates in turn. Before each template it sets _anexo, so the single page callback knows which
 * template is drawing and picks the page-0 layout. Each box helper takes y by reference and
 * advances it, so the order of calls fixes the vertical layout. The field lookups return empty
 * text when their source object is null or the field name is not matched.
 */
using System;

using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;

using MicroIO;
using MicroIO.Print.Reports;

namespace IxleLor.GestaoClientes
{
    public class ImprimirDoc  
    {
        /// <summary>
        /// False while the first template prints and true while the second prints. It must be set
        /// before each rpt.Print call, because rpt_OnPrintPage reads it to choose the page-0
        /// layout.
        /// </summary>
        private Boolean _anexo = false;
        private WSUser _User;
        private WSReferencia _Referencia;
        private WSTerceiro _Terceiro;
        private WSPerfil _perfil;
        /// <summary>
        /// Set only by Print, not by the constructor. When false, the annex prints a note in place
        /// of the password and the validation key.
        /// </summary>
        private bool _NovoTerceiro;

        public ImprimirDoc(WSUser User, WSReferencia Referencia, WSTerceiro Terceiro, WSPerfil perfil)
        {
            _User = User;
            _Referencia = Referencia;
            _Terceiro = Terceiro;
            _perfil = perfil;
        }
        

        /// <summary>
        /// Each call uses a fresh instance, so the _anexo and _NovoTerceiro state is never shared
        /// between print jobs.
        /// </summary>
        internal static void Print(WSUser user, WSReferencia referencia, WSTerceiro terceiro, WSPerfil perfil, bool novoTerceiro)
        {
            ImprimirDoc doc = new ImprimirDoc(user, referencia, terceiro, perfil);
            doc._NovoTerceiro = novoTerceiro;
            doc.PrintDoc();    

        }


        private void PrintDoc()
        {
            ReportPDFPage rpt = new ReportPDFPage();
            rpt.OnPrintPage += new ReportPDFPage.EventPrintPage(rpt_OnPrintPage);

            _anexo = false;
            // Both templates are loaded from the application's startup folder.
            rpt.Print(System.Windows.Forms.Application.StartupPath + "\\MBdoc.dll", 2, 2);

            _anexo = true;
            rpt.Print(System.Windows.Forms.Application.StartupPath + "\\MBdoc2.dll", 1, 1);
        }

        private void rpt_OnPrintPage(MicroIO.Print.IDraw draw, int pagina)
        {
           
            // Index 1 draws the same page whatever _anexo holds. Any other index draws nothing
            // over the template.
            switch (pagina)
            {
                case 0:
                    if (!_anexo)
                        PrintPrimeiraPagina(draw, 20, 6, 175);
                    else
                        PrintTerceiraPagina(draw, 19, 20, 175);
                
                    break;
                case 1:
                    PrintSegundaPagina(draw, 19, 20, 175);
                    break;
            }
        }





        /// <summary>
        /// Uses the same first two rows as ConstroiCaixaPortador but starts 16 units lower and has
        /// no birth date or ID row. With xx 175, xw is 58, so the school field is 82 wide from
        /// x0+34. The process number then starts at x0+116+23 with width 94.
        /// </summary>
        private void ConstroiCaixaPortadorAnexo(MicroIO.Print.IDraw draw, int x0, ref int y, int xx)
        {
            int xw = 0;
            int x = x0;
            y += 16;

            draw.FontNormal();
            draw.TextVC(x + 15, y, xx - 15, 6, GetUtilizador("Nome"));
            y += 6;

            xw = xx / 3;
            draw.TextVC(x + 34, y, (2 * xw) - 34, 6, GetUtilizador("Escola"));

            x = (2 * xw) + x0;
            xw = xx - xw;
            draw.TextVC(x + 23, y, xw - 23, 6, GetUtilizador("Número processo"));
            y += 6;
        }

        /// <summary>
        /// Stacks the holder, entity and top-up boxes, then the credentials, then a timestamp. With
        /// y0 20, the boxes end at 51, 117 and 182, so the username is drawn at y 206. The bare y
        /// increments only move the timestamp down.
        /// </summary>
        private void PrintTerceiraPagina(MicroIO.Print.IDraw draw, int x0, int y0, int xx)
        {
            int y = y0;

            draw.FontSet("Times New Roman", 9);
            draw.FontNormal();

            y += 3;
            ConstroiCaixaPortadorAnexo(draw, x0, ref y, xx);

            y += 17;

            ConstroiCaixaEntidade(draw, x0, ref y, xx);

            y += 16;

            ConstroiCaixaCarregamentos(draw, x0, ref y, xx);

            y += 24;

            draw.FontSet(10);
            draw.TextVC(x0 + 22, y, xx - 22, 6, _Terceiro.Username);
            y += 6;

            // An existing third party keeps its portal credentials, so only a newly created one
            // has its password and validation key printed.
            String password = _NovoTerceiro ? _Terceiro.Password : "(Utilizar a que já dispõem para acesso ao portal de Carregamentos MB)";

            draw.TextVC(x0 + 22, y, xx - 22, 6, password);
            y += 8;

            String chaveValidacao = _NovoTerceiro ? _Terceiro.ChaveValidacao : "(Utilizar a que já dispõem para acesso ao portal de Carregamentos MB)";

            draw.TextVC(x0 + 50, y, xx - 50, 6, chaveValidacao);

            y += 6;

            y += 74;

            draw.FontSet(8);
            draw.FontNormal();

            y += 20;

            draw.FontSet(7);

            y += 8;

            // The date and time are right-aligned in the 40 units that end at the right edge,
            // x0+xx.
            draw.TextR(x0 + xx - 40, y, 40, 6, MioConv.DateToStr(DateTime.Now) + " " + MioConv.TimeToStr(DateTime.Now)); 
            draw.FontSet(8);
        }

        /// <summary>
        /// Draws the entity, the reference and the amount range at x offsets of +5, 0 and -5 from
        /// the centre. It advances y by 45 in total.
        /// </summary>
        private void ConstroiCaixaCarregamentos(MicroIO.Print.IDraw draw, int x0, ref int y, int xx)
        {
            y += 21;
            draw.Text(x0 + (xx / 2) + 5, y, xx, 4, GetReferencia("Entidade"));
            y += 4;
            draw.Text(x0 + (xx / 2), y, xx, 4, GetReferencia("Referência"));
            y += 4;
            draw.Text(x0 + (xx / 2) - 5, y, xx, 4, GetReferencia("MontanteC"));
            y += 7;
            y += 13;
        }

        /// <summary>
        /// Draws the entity, reference and maximum amount near the centre, then a line with the
        /// payment deadline. The date parts and the day count come from the profile, not from the
        /// reference.
        /// </summary>
        private void ConstroiCaixaEntidade(MicroIO.Print.IDraw draw, int x0, ref int y, int xx)
        {
            y += 21;
            draw.Text(x0 + (xx / 2), y, xx, 4, GetReferencia("Entidade"));
            y += 4;
            draw.Text(x0 + (xx / 2) - 5, y, xx, 4, GetReferencia("Referência"));
            y += 4;
            draw.Text(x0 + (xx / 2), y, xx, 4, GetReferencia("MontanteE"));
            y += 7;

            y += 7;

            draw.FontSet(8);
            draw.FontNormal();

            draw.Text(x0 + 2, y, xx, 5, "Pagamento disponível até " + GetReferencia("dia") + " de " + GetReferencia("Mês") + " de " + GetReferencia("Ano") + ". (" + GetReferencia("Dias") + " dias após a emissão/renovação da Entidade/Referência.)");

            y += 6;
            draw.FontSet(9);
        }


        /// <summary>
        /// "Entidade", "Referência" and "MontanteE" read the reference. The amount range and the
        /// date fields read _perfil.
        /// </summary>
        private String GetReferencia(String campo)
        {
            if (_Referencia == null) return "";

            switch (campo)
            {
                case "Entidade":
                    return _Referencia.Entidade;
                case "Referência":
                    // Splits the reference into three groups of three, so 123456789 becomes "123
                    // 456 789". The reference must have at least nine characters.
                    return _Referencia.Referencia.Substring(0, 3) + " " + _Referencia.Referencia.Substring(3, 3) + " " + _Referencia.Referencia.Substring(6, 3);
                case "MontanteE":
                    return MioConv.ToStr(_Referencia.MontanteMaximo);
                case "MontanteC":
                    return "Entre " + MioConv.ToStr(_perfil.MontanteMinimo) + " a " + MioConv.ToStr(_perfil.MontanteMaximo);
                case "dia":
                    return MioConv.ToStr(_perfil.DataLimite.Day);
                case "Mês":
                    return MioConv.MonthToStr(_perfil.DataLimite.Month);
                case "Ano":
                    return MioConv.ToStr(_perfil.DataLimite.Year);
                case "Dias":
                    return MioConv.ToStr(_perfil.Dias);
            }
            return "";
        }

        private void PrintSegundaPagina(MicroIO.Print.IDraw draw, int x0, int y0, int xx)
        {
            // Starts 62 below y0. The barcode is drawn 162 units below the date line.
            int y = y0 + 62;

            draw.FontSet("Times New Roman", 8);
            DateTime d = DateTime.Now;

            // Spells out the current date with the month name, as in "Aos 5 de " + MonthToStr(3) +
            // " de " + year.
            String data = "Aos " + d.Day + " de " + MioConv.MonthToStr(d.Month) + " de " + d.Year;
            //linha
            draw.Text(x0, y, xx, 6, data);
            y += 162;

            // Needs a non-null _Referencia. The loop below left-pads the reference with zeros to
            // at least eight characters.
            String refe = _Referencia.Referencia;

            // Codigo 3of9
            while (refe.Length < 8) refe = "0" + refe;

            // The readable line wraps the padded reference in asterisks, while the barcode string
            // adds "d" and "D" inside them. For example, 1234567 pads to 01234567, prints as
            // *01234567*, and is encoded as *d01234567D*.
            String refeImp = "*" + refe + "*";
            refe = "*d" + refe + "D*";


            draw.FontNormal();
            draw.FontSet("Code3of9", 18);
            draw.TextVC(x0, y, 40, 7, refe);

            y += 7;

            draw.FontNormal();
            draw.FontSet("Arial", 7);
            draw.TextCVC(x0, y, 35, 2, refeImp);
            draw.FontSet(7);
        }


        /// <summary>
        /// With y0 6, the customer box starts at 51 and draws rows 57 to 87, ending at 93. The
        /// holder box then starts at 116 and draws rows at 124, 130 and 136.
        /// </summary>
        private void PrintPrimeiraPagina(MicroIO.Print.IDraw draw, int x0, int y0, int xx)
        {
            int y = y0 + 30;




            y += 15;
            draw.FontSet("Times New Roman", 8);
            ConstroiCaixaCliente(draw, x0, ref y, xx);

            y += 23;

            ConstroiCaixaPortador(draw, x0, ref y, xx);
        }

        /// <summary>
        /// Splits the width into halves: the entity goes on the left and the reference on the
        /// right, each after a 17-unit gap.
        /// </summary>
        private void ConstroiCaixaReferencia(MicroIO.Print.IDraw draw, int x0, ref int y, int xx)
        {
            int xw = 0;
            int x = x0;
            y += 5;

            draw.FontNormal();

            xw = xx / 2;
            draw.TextVC(x + 17, y, xw - 17, 6, GetReferencia("Entidade"));

            x = xw + x0;
            xw = xx - xw;
            draw.TextVC(x + 17, y, xw - 17, 6, GetReferencia("Referência"));
            y += 6;
        }

        /// <summary>
        /// Returns "" when there is no third party or the name is not matched. The date of issue is
        /// formatted with MioConv.DateToStr.
        /// </summary>
        private String GetCliente(String campo)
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
            }
            return "";
        }

        /// <summary>
        /// Draws six rows, each 6 units high. The third and fifth rows are split into halves: with
        /// xx 175, the left half is 87 wide and the right half starts at x0+87 with 88.
        /// </summary>
        private void ConstroiCaixaCliente(MicroIO.Print.IDraw draw, int x0, ref int y, int xx)
        {
            int xw = 0;
            int x = x0;
            y += 6;

            draw.FontSet(8);
            draw.FontNormal();

            draw.TextVC(x + 12, y, xx - 12, 6, GetCliente("Nome"));
            y += 6;
            draw.TextVC(x + 14, y, xx - 14, 6, GetCliente("Morada"));
            y += 6;

            xw = xx / 2;
            draw.TextVC(x + 20, y, xw - 20, 6, GetCliente("Localidade"));

            x = xw + x0;
            xw = xx - xw;
            draw.TextVC(x + 23, y, xw - 23, 6, GetCliente("Código postal"));

            y += 6;
            x = x0;
            draw.TextVC(x + 42, y, xx - 42, 6, GetCliente("BI"));

            y += 6;
            x = x0;
            xw = xx / 2;
            draw.TextVC(x + 10, y, xw - 10, 6, GetCliente("NIF"));

            x = xw + x0;
            // Same value as xx - xw on the Localidade row: 88 when xx is 175.
            xw = xx - ((xx / 2));
            draw.TextVC(x + 14, y, xw - 14, 6, GetCliente("Telefone"));

            y += 6;
            x = x0;
            draw.TextVC(x + 14, y, xx - 14, 6, GetCliente("E-mail"));
            y += 6;
        }

        /// <summary>
        /// "Sexo" maps true to Masculino and false to Feminino. The birth date is formatted with
        /// MioConv.DateToStr.
        /// </summary>
        private String GetUtilizador(String campo)
        {
            if (_User == null) return "";
            switch (campo)
            {
                case "Escola":
                    return _User.Escola;
                case "Nome":
                    return _User.NomeCompleto;
                case "Número processo":
                    return MioConv.ToStr(_User.Processo);
                case "BI":
                    return _User.BI;
                case "Data Nascimento":
                    return MioConv.DateToStr(_User.DataNascimento);
                case "Sexo":
                    if (_User.Sexo)
                        return "Masculino";
                    else
                        return "Feminino";
            }
            return "";
        }

        /// <summary>
        /// Draws three rows. The name spans the full width. School takes the first two thirds with
        /// the process number after it. Birth date and ID share the last row in halves.
        /// </summary>
        private void ConstroiCaixaPortador(MicroIO.Print.IDraw draw, int x0, ref int y, int xx)
        {
            int xw = 0;
            int x = x0;
            y += 8;

            draw.FontNormal();
            draw.TextVC(x + 15, y, xx - 15, 6, GetUtilizador("Nome"));
            y += 6;

            xw = xx / 3;
            draw.TextVC(x + 34, y, (2 * xw) - 34, 6, GetUtilizador("Escola"));

            x = (2 * xw) + x0;
            xw = xx - xw;
            draw.TextVC(x + 23, y, xw - 23, 6, GetUtilizador("Número processo"));
            y += 6;

            x = x0;
            xw = xx / 2;
            draw.TextVC(x + 28, y, xw - 28, 6, GetUtilizador("Data Nascimento"));

            x = xw + x0;
            xw = xx - xw;
            draw.TextVC(x + 42, y, xw - 42, 6, GetUtilizador("BI"));
            y += 6;
        }
    }
}
