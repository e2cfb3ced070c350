/*
 * Tests the detail form that opens for a student who already has a reference, through
 * GestaoCliente.Run or frmUtilizador.Run. In each case Conduz gives one step to each new top
 * dialog. OK saves the requester's edits, a refusal from the server shows an alert, cancelling
 * returns null, and reprinting issues a new password. A missing profile only shows an error.
 */
using System.Windows.Forms;
using IxleLor.GestaoClientes;
using MicroIO.Multibanco.Interface.p;
using Xunit;

namespace IxleLor.Tests
{
    public class DetalheTests : Ambiente
    {
        [Fact]
        public void RegistoExistenteAbreODetalheEOkGuardaORequerente()
        {
            WSUser aluno = Aluno(201);
            WSReferencia activa = Registado(aluno);
            string[] campos = null;

            // One step is enough because OK closes the only dialog. The email is typed one
            // character at a time as WM_CHAR messages, and the address is set directly.
            WSReferencia referencia = Conduz(() => GestaoCliente.Run(null, aluno), form =>
            {
                campos = new[] { Controlo<TextBox>(form, "tbNome").Text, Controlo<TextBox>(form, "tbReferencia").Text, Controlo<TextBox>(form, "tbEntidade").Text, Controlo<TextBox>(form, "tbRequerenteMorada").Text };
                Controlo<TextBox>(form, "tbRequerenteMorada").Text = "Rua Nova 2";
                Escreve(Controlo<TextBox>(form, "tbRequerenteEmail"), "rui.sousa@exemplo.pt");
                Clica(form, "botOK");
            });

            Assert.Equal(activa.Referencia, referencia.Referencia);
            // The short name, the active reference, entity 12345 from Ambiente's server and the
            // requester's original address.
            Assert.Equal(new[] { "Ana", activa.Referencia, "12345", "Rua Exemplo 1" }, campos);
            Assert.Equal("Rua Nova 2", Servidor.GetTerceiroByUser(aluno).Morada);
            Assert.Equal("rui.sousa@exemplo.pt", Servidor.GetTerceiroByUser(aluno).Email);
            // Saving the detail prints nothing.
            Assert.Empty(PaginasImpressas());
        }

        [Fact]
        public void DetalheRecusadoPeloServidorMostraOAlertaEDevolveNull()
        {
            WSUser aluno = Aluno(205);
            Registado(aluno);
            string alerta = null;

            // Enquanto o detalhe está aberto, o aluno passa a ter outro encarregado noutro posto.
            WSReferencia referencia = Conduz(() => GestaoCliente.Run(null, aluno),
                form =>
                {
                    // Changes the student's guardian on the server to another NIF, so OK no longer
                    // matches the requester. The second step then reads and closes the alert that
                    // follows.
                    Servidor.InserirUtilizador(aluno, Encarregado("987654321"));
                    Clica(form, "botOK");
                },
                form => alerta = Alerta(form));

            Assert.Null(referencia);
            Assert.Equal("Alerta: Requerente desconhecido.", alerta);
        }

        [Fact]
        public void RunDevolveOResultadoDoOkENullAoCancelar()
        {
            WSUser aluno = Aluno(202);
            Registado(aluno);

            // Sem referência no formulário não há requerente a guardar: o servidor recusa-o.
            InsertOrUpdateResult ok = Conduz(() => frmUtilizador.Run(null, aluno), form => Clica(form, "botOK"));
            // mioBotao2 closes the form without saving, and Run returns null.
            InsertOrUpdateResult cancelado = Conduz(() => frmUtilizador.Run(null, aluno), form => Clica(form, "mioBotao2"));

            Assert.False(ok.Ok);
            Assert.Equal("Requerente desconhecido.", ok.ErrorMessage);
            Assert.Null(cancelado);
        }

        [Fact]
        public void ReImprimirImprimeOContratoComNovaPassword()
        {
            WSUser aluno = Aluno(203);
            Registado(aluno);
            // The password before reprinting, used as the baseline.
            string antiga = Servidor.GetNewPassword(Servidor.GetTerceiroByUser(aluno)).Password;

            Conduz(() => GestaoCliente.Run(null, aluno), form =>
            {
                // Both clicks run in the same step, so printing has finished before mioBotao2
                // closes the form.
                Clica(form, "btImprimir");
                Clica(form, "mioBotao2");
            });

            string nova = Servidor.GetTerceiroByUser(aluno).Password;
            Assert.NotEqual(antiga, nova);
            // The MBdoc document has two copies of two pages, and MBdoc2 has one copy of one page.
            Assert.Equal(new[] { "MBdoc-1-1", "MBdoc-1-2", "MBdoc-2-1", "MBdoc-2-2", "MBdoc2-1-1" }, PaginasImpressas());
            Assert.Contains(nova, Pagina("MBdoc2-1-1"));
        }

        [Fact]
        public void ReImprimirSemPerfilMostraOErro()
        {
            WSUser aluno = Aluno(204);
            // Only inserted, never registered, so the student has no reference to reprint.
            Servidor.InserirUtilizador(aluno, Encarregado("123456789"));
            string erro = null;

            // There are three steps. After the alert closes, the detail form is on top again and
            // differs from the last form handled, so Conduz runs the third step on it.
            Conduz(() => frmUtilizador.Run(null, aluno),
                form => Clica(form, "btImprimir"),
                form => erro = Alerta(form),
                form => Clica(form, "mioBotao2"));

            Assert.Equal("Critico: Não foi possível imprimir documento.", erro);
            Assert.Empty(PaginasImpressas());
        }
    }
}
