using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;
using Xunit;

// Os diálogos e o servidor MB (GlobalMB) são de todo o processo: um teste de cada vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxleLor.Tests
{
    /// <summary>
    /// Cada teste: um servidor MB novo (entidade 12345, de 10 a 250 euros, 30 dias) com um aluno e
    /// o seu encarregado, e uma pasta nova para as páginas impressas.
    /// </summary>
    public abstract class Ambiente : IDisposable
    {
        protected readonly MBWebService Servidor = new MBWebService("12345", 10m, 250m, 30);
        protected readonly string Impressos = Path.Combine(Path.GetTempPath(), "ixlelor-testes-" + Guid.NewGuid().ToString("N"));

        protected Ambiente()
        {
            // The web service is shared by the whole process. Each test installs its own server
            // here, and Dispose sets it back to null so no test sees another test's server.
            GlobalMB.WebServer.webservice = Servidor;
            // The print folder is new for each test, so PaginasImpressas only sees pages printed
            // by this test.
            Environment.SetEnvironmentVariable("MIO_PRINT_DIR", Impressos);

            // ImprimirDoc lê os modelos da pasta do programa que o corre: aqui, o anfitrião dos testes.
            foreach (string modelo in new[] { "MBdoc.dll", "MBdoc2.dll" })
            {
                string destino = Path.Combine(Application.StartupPath, modelo);
                // The startup folder stays between tests. The Exists check avoids copying again,
                // which would throw because File.Copy does not overwrite.
                if (!File.Exists(destino)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, modelo), destino);
            }
        }

        public void Dispose()
        {
            GlobalMB.WebServer.webservice = null;
            if (Directory.Exists(Impressos)) Directory.Delete(Impressos, true);
        }

        protected static WSUser Aluno(int processo)
        {
            WSUser user = new WSUser();
            user.SysID = "ESC01";
            user.Processo = processo;
            user.Nome = "Ana";
            user.NomeCompleto = "Ana Sousa";
            user.Escola = "Escola Exemplo";
            user.BI = "12345678";
            user.DataNascimento = new DateTime(2010, 3, 4);
            return user;
        }

        protected static WSTerceiro Encarregado(string nif)
        {
            WSTerceiro terceiro = new WSTerceiro();
            terceiro.Nome = "Rui Sousa";
            terceiro.Morada = "Rua Exemplo 1";
            terceiro.Localidade = "Cidade";
            terceiro.CodigoPostal = "1000-001";
            terceiro.NIF = nif;
            terceiro.BI = "87654321";
            terceiro.BIDataEmissao = new DateTime(2020, 1, 2);
            return terceiro;
        }

        /// <summary>O aluno e o encarregado chegam ao servidor, e o aluno fica registado.</summary>
        protected WSReferencia Registado(WSUser user)
        {
            Servidor.InserirUtilizador(user, Encarregado("123456789"));
            return Servidor.RegistarUtilizador(user, Servidor.GetTerceiroByUser(user));
        }

        /// <summary>Os textos da página impressa: documento-cópia-página.</summary>
        protected string[] Pagina(string nome)
        {
            return File.ReadAllLines(Path.Combine(Impressos, nome + ".txt"));
        }

        /// <summary>Quantas vezes a página mostra a referência, impressa como "123 456 789".</summary>
        protected static int ReferenciaImpressa(string[] pagina, string referencia)
        {
            // Only a line that is exactly three groups of three digits counts. The same digits
            // with no spaces or with marks around them, as in "*d123456789D*", are not counted.
            return Array.FindAll(pagina, t => Regex.IsMatch(t, "^[0-9]{3} [0-9]{3} [0-9]{3}$") && t.Replace(" ", "") == referencia).Length;
        }

        protected string[] PaginasImpressas()
        {
            if (!Directory.Exists(Impressos)) return new string[0];
            string[] paginas = Directory.GetFiles(Impressos, "*.png");
            for (int i = 0; i < paginas.Length; i++) paginas[i] = Path.GetFileNameWithoutExtension(paginas[i]);
            // An ordinal sort keeps the order fixed for the tests' Assert.Equal. For example,
            // "MBdoc-1-1" comes before "MBdoc2-1-1" because '-' sorts before '2'.
            Array.Sort(paginas, StringComparer.Ordinal);
            return paginas;
        }

        protected static T Controlo<T>(Form form, string nome) where T : Control
        {
            // The search looks inside nested containers too. Indexing [0] throws if no control has
            // that name.
            return (T)form.Controls.Find(nome, true)[0];
        }

        protected static void Clica(Form form, string botao)
        {
            Controlo<Button>(form, botao).PerformClick();
        }

        /// <summary>O alerta de MsgBox, como "Tipo: texto", e fecha-o.</summary>
        protected static string Alerta(Form form)
        {
            string alerta = form.Text + ": " + Controlo<Label>(form, "lbTexto").Text;
            form.Close();
            return alerta;
        }

        /// <summary>Escreve no campo como o teclado: um WM_CHAR por carácter.</summary>
        protected static void Escreve(TextBox campo, string texto)
        {
            // The override of the field's own type runs, so its key handlers see each character.
            // Assigning Text directly would skip them. Reading Handle creates the window if it
            // doesn't exist yet.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in texto)
                wndProc.Invoke(campo, new object[] { Message.Create(campo.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }

        /// <summary>
        /// Corre o que abre os diálogos e conduz cada um: um passo de cada vez que muda o diálogo de cima.
        /// Um diálogo que fique à espera é fechado, e o teste falha.
        /// </summary>
        protected static T Conduz<T>(Func<T> corre, params Action<Form>[] passos)
        {
            int feitos = 0, esperas = 0;
            Form anterior = null;
            Exception falha = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The last open form is taken as the dialog on top.
                    Form form = Application.OpenForms.Count == 0 ? null : Application.OpenForms[Application.OpenForms.Count - 1];
                    if (form == null || !form.Visible) return;
                    // A step runs only when the top form changes. A step that leaves its dialog
                    // open just adds waits until that dialog is closed.
                    if (form != anterior && feitos < passos.Length)
                    {
                        Action<Form> passo = passos[feitos++];
                        anterior = form;
                        esperas = 0;
                        // The step runs after the tick returns. A step that opens another modal
                        // dialog then doesn't keep the tick handler running.
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try { passo(form); }
                            catch (Exception e) { falha = e; form.Close(); }
                        });
                    }
                    else if (++esperas > 100) form.Close();
                };
                timer.Start();
                T resultado = corre();
                // This rethrows the step's exception with its original stack trace. The form was
                // already closed so that corre could get back here.
                if (falha != null) ExceptionDispatchInfo.Capture(falha).Throw();
                // This fails when fewer dialogs opened than there are steps.
                Assert.Equal(passos.Length, feitos);
                return resultado;
            }
        }
    }
}
