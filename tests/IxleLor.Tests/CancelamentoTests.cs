/*
 * Deleting a registered student's reference is tested end to end: the server marks it inactive,
 * the cancellation request is printed once, and a second delete is refused without printing.
 * Delete is called directly, without Conduz, and still reaches the server set up by Ambiente.
 */
using System;
using IxleLor.GestaoClientes;
using MicroIO.Multibanco.Interface.p;
using Xunit;

namespace IxleLor.Tests
{
    public class CancelamentoTests : Ambiente
    {
        [Fact]
        public void DeleteDesactivaEImprimeOCancelamentoUmaSoVez()
        {
            WSUser aluno = Aluno(301);
            WSReferencia referencia = Registado(aluno);

            InsertOrUpdateResult cancelado = frmUtilizador.Delete(referencia);

            Assert.True(cancelado.Ok);
            Assert.False(Servidor.GetReferenciaListByEntidade("ESC01")[0].Activa);
            // Two copies of page one of the Multibanco document, as "document-copy-page".
            Assert.Equal(new[] { "Multibanco-1-1", "Multibanco-2-1" }, PaginasImpressas());
            string[] pagina = Pagina("Multibanco-1-1");
            // Every value in this sentence comes from Encarregado("123456789").
            Assert.Contains(pagina, t => t.StartsWith("Eu, Rui Sousa, portador do BI 87654321, e do NIF 123456789, com morada em Rua Exemplo 1, Cidade 1000-001, solicito o cancelamento"));
            Assert.Contains("Ana Sousa", pagina);
            Assert.Contains("301", pagina);
            Assert.Contains("Feminino", pagina);
            // Only lines in the "123 456 789" form count, and this page has exactly one.
            Assert.Equal(1, ReferenciaImpressa(pagina, referencia.Referencia));
            Assert.Contains(pagina, t => t.StartsWith(DateTime.Now.ToString("yyyy-MM-dd ")));

            InsertOrUpdateResult outraVez = frmUtilizador.Delete(referencia);

            Assert.False(outraVez.Ok);
            Assert.Equal("A referência já está cancelada.", outraVez.ErrorMessage);
            // Still two pages, so the refused delete printed nothing.
            Assert.Equal(2, PaginasImpressas().Length);
        }
    }
}
