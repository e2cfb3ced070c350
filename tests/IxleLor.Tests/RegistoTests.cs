using System;
using System.Text.RegularExpressions;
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

            WSReferencia referencia = Conduz(() => GestaoCliente.Run(null, aluno), form => Clica(form, "botOK"));

            Assert.Matches("^[0-9]{9}$", referencia.Referencia);
            Assert.Contains(Servidor.GetReferenciaListByEntidade("ESC01"), r => r.Referencia == referencia.Referencia && r.Activa);
            Assert.Equal(new[] { "MBdoc-1-1", "MBdoc-1-2", "MBdoc-2-1", "MBdoc-2-2", "MBdoc2-1-1" }, PaginasImpressas());
            WSTerceiro encarregado = Servidor.GetTerceiroByUser(aluno);
            Assert.Contains(encarregado.Username, Pagina("MBdoc2-1-1"));
            Assert.Contains(encarregado.Password, Pagina("MBdoc2-1-1"));
            Assert.Contains(encarregado.ChaveValidacao, Pagina("MBdoc2-1-1"));
        }
    }
}
