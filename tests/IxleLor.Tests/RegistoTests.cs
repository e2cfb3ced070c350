/*
 * Tests the registration wizard that GestaoCliente.Run opens for a student who has been inserted
 * on the server but not registered. OK registers the student and prints the contract and annex
 * with the credentials. A guardian who already has portal access keeps the old password. A missing
 * NIF keeps OK disabled, a rejection shows an alert and returns null, and with no web service
 * nothing opens.
 */
using System;
using System.Windows.Forms;
using IxleLor.GestaoClientes;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;
using Xunit;

namespace IxleLor.Tests
{
    public class RegistoTests : Ambiente
    {
        [Fact]
        public void RegistaOAlunoEImprimeOContratoComAsNovasCredenciais()
        {
            WSUser aluno = Aluno(101);
            Servidor.InserirUtilizador(aluno, Encarregado("123456789"));

            // A single step, because OK on the wizard leads straight to the result with no further
            // dialog.
            WSReferencia referencia = Conduz(() => GestaoCliente.Run(null, aluno), form => Clica(form, "botOK"));

            string r = referencia.Referencia;
            // The returned reference is nine digits and active on the server.
            Assert.Matches("^[0-9]{9}$", r);
            Assert.Contains(Servidor.GetReferenciaListByEntidade("ESC01"), x => x.Referencia == r && x.Activa);
            Assert.Equal(new[] { "MBdoc-1-1", "MBdoc-1-2", "MBdoc-2-1", "MBdoc-2-2", "MBdoc2-1-1" }, PaginasImpressas());

            string[] primeira = Pagina("MBdoc-1-1");
            Assert.Contains("Rui Sousa", primeira);
            Assert.Contains("1000-001", primeira);
            Assert.Contains("Ana Sousa", primeira);
            // The birth date from Aluno is printed day first: 4 March 2010 becomes "04-03-2010".
            Assert.Contains("04-03-2010", primeira);
            string[] meses = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
            DateTime hoje = DateTime.Today;
            string[] segunda = Pagina("MBdoc-1-2");
            // The day is not padded, and the month is written in Portuguese. For example, 5 March
            // gives "Aos 5 de Março de" followed by the year.
            Assert.Contains("Aos " + hoje.Day + " de " + meses[hoje.Month - 1] + " de " + hoje.Year, segunda);
            Assert.Contains("*d" + r + "D*", segunda);
            Assert.Contains("*" + r + "*", segunda);

            string[] anexo = Pagina("MBdoc2-1-1");
            Assert.Contains("101", anexo);
            // Entity 12345 appears twice, and so does the reference in "123 456 789" form.
            Assert.Equal(2, Array.FindAll(anexo, t => t == "12345").Length);
            Assert.Equal(2, ReferenciaImpressa(anexo, r));
            // The server's limits of 10m and 250m are printed with a decimal comma.
            Assert.Contains("250,00", anexo);
            Assert.Contains("Entre 10,00 a 250,00", anexo);
            DateTime limite = hoje.AddDays(30);
            // The deadline is today plus the server's 30 days. For example, 10 January gives "9 de
            // Fevereiro".
            Assert.Contains("Pagamento disponível até " + limite.Day + " de " + meses[limite.Month - 1] + " de " + limite.Year + ". (30 dias após a emissão/renovação da Entidade/Referência.)", anexo);
            WSTerceiro encarregado = Servidor.GetTerceiroByUser(aluno);
            // The username, password and validation key that registration left on the guardian.
            Assert.Contains(encarregado.Username, anexo);
            Assert.Contains(encarregado.Password, anexo);
            Assert.Contains(encarregado.ChaveValidacao, anexo);
        }

        [Fact]
        public void EncarregadoComAcessoAoPortalNaoRecebeNovasCredenciais()
        {
            WSUser aluno = Aluno(103);
            WSTerceiro encarregado = Encarregado("123456789");
            // A guardian who already has a username and password.
            encarregado.Username = "rui";
            encarregado.Password = "antiga";
            Servidor.InserirUtilizador(aluno, encarregado);

            Conduz(() => GestaoCliente.Run(null, aluno), form => Clica(form, "botOK"));

            string[] anexo = Pagina("MBdoc2-1-1");
            Assert.Contains("rui", anexo);
            Assert.Equal(2, Array.FindAll(anexo, t => t == "(Utilizar a que já dispõem para acesso ao portal de Carregamentos MB)").Length);
            // Registering does not replace the existing password.
            Assert.Equal("antiga", Servidor.GetTerceiroByUser(aluno).Password);
        }

        [Fact]
        public void ConcluirSoFicaActivoComONIFDoRequerente()
        {
            WSUser aluno = Aluno(104);
            // A guardian with no NIF.
            Servidor.InserirUtilizador(aluno, Encarregado(null));
            bool activo = true;

            WSReferencia referencia = Conduz(() => GestaoCliente.Run(null, aluno), form =>
            {
                // Reads whether OK is enabled before cancelling, because mioBotao2 closes the
                // wizard.
                activo = Controlo<Button>(form, "botOK").Enabled;
                Clica(form, "mioBotao2");
            });

            Assert.False(activo);
            Assert.Null(referencia);
            // Cancelling leaves the entity with no references.
            Assert.Empty(Servidor.GetReferenciaListByEntidade("ESC01"));
        }

        [Fact]
        public void ErroDoServidorMostraOAlertaEDevolveNull()
        {
            WSUser aluno = Aluno(105);
            Servidor.InserirUtilizador(aluno, Encarregado("123456789"));
            string alerta = null;

            // Enquanto o assistente está aberto, o aluno é registado noutro posto.
            WSReferencia referencia = Conduz(() => GestaoCliente.Run(null, aluno),
                form =>
                {
                    // Registering on the server while the wizard is open makes OK fail as a
                    // duplicate. The second step takes the alert.
                    Servidor.RegistarUtilizador(aluno, Servidor.GetTerceiroByUser(aluno));
                    Clica(form, "botOK");
                },
                form => alerta = Alerta(form));

            Assert.Null(referencia);
            Assert.Equal("Alerta: O utilizador já tem uma referência activa.", alerta);
            Assert.Empty(PaginasImpressas());
        }

        [Fact]
        public void SemServicoWebNaoAbreNada()
        {
            // Removes the web service that Ambiente set. With no steps, Conduz would only close a
            // dialog after 100 ticks, and Run must return null.
            GlobalMB.WebServer.webservice = null;

            Assert.Null(Conduz(() => GestaoCliente.Run(null, Aluno(106))));
        }
    }
}
