/*
 * Registering, cancelling and registering again gives one student two references under the SysID
 * "ESC-401". ActualizaReferencias must copy both into GlobalMB.WebServer.Provider.Referencias,
 * each with its active flag and process number.
 */
using System.Collections.Generic;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;
using Xunit;

namespace IxleLor.Tests
{
    public class ReferenciasUpdateTests : Ambiente
    {
        [Fact]
        public void CopiaAsReferenciasDoServidorParaOArquivoLocal()
        {
            WSUser aluno = Aluno(401);
            aluno.SysID = "ESC-401";
            WSReferencia cancelada = Registado(aluno);
            Servidor.CancelarRegistoUtilizador(cancelada);
            WSReferencia activa = Servidor.RegistarUtilizador(aluno, Servidor.GetTerceiroByUser(aluno));

            // It is given the same SysID that was set on the student.
            MBReferenciasUpdate.ActualizaReferencias("ESC-401");

            List<WSReferencia> locais = new List<WSReferencia>(GlobalMB.WebServer.Provider.Referencias);
            Assert.Contains(locais, r => r.Referencia == activa.Referencia && r.Activa && r.Processo == 401);
            Assert.Contains(locais, r => r.Referencia == cancelada.Referencia && !r.Activa && r.Processo == 401);
        }
    }
}
