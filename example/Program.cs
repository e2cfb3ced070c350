using System;
using System.Windows.Forms;
using IxleLor;
using IxleLor.GestaoClientes;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;

namespace Exemplo
{
    /// <summary>
    /// Faz de programa anfitrião: liga o serviço web MB (stand-in), entrega-lhe um aluno e o seu
    /// encarregado, e chama a gestão de clientes como o programa a chama.
    /// Argumentos: processo, nome do aluno, nome do encarregado, NIF do encarregado.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length != 0 && args.Length != 4)
            {
                Console.Error.WriteLine("Uso: example.exe [processo nome-do-aluno nome-do-encarregado NIF-do-encarregado]");
                Environment.Exit(2);
            }

            WSUser aluno = new WSUser();
            aluno.SysID = "ESC01";
            aluno.Processo = args.Length == 4 ? int.Parse(args[0]) : 1234;
            aluno.Nome = args.Length == 4 ? args[1] : "Ana Sousa";
            aluno.NomeCompleto = aluno.Nome;
            aluno.Escola = "Escola Exemplo";
            aluno.DataNascimento = new DateTime(2010, 3, 4);

            WSTerceiro encarregado = new WSTerceiro();
            encarregado.Nome = args.Length == 4 ? args[2] : "Rui Sousa";
            encarregado.NIF = args.Length == 4 ? args[3] : "123456789";
            encarregado.Morada = "Rua Exemplo 1";
            encarregado.Localidade = "Cidade";
            encarregado.CodigoPostal = "1000-001";
            encarregado.Pais = "Portugal";
            encarregado.BIDataEmissao = DateTime.Today;

            MBWebService servidor = new MBWebService("12345", 10m, 250m, 30);
            servidor.InserirUtilizador(aluno, encarregado);
            GlobalMB.WebServer.webservice = servidor;

            Console.WriteLine("1. Registo (assistente: Concluir)");
            WSReferencia referencia = GestaoCliente.Run(null, aluno);
            if (referencia == null)
            {
                Console.WriteLine("   Registo cancelado.");
                return;
            }
            Console.WriteLine("   Entidade " + referencia.Entidade + ", referência " + referencia.Referencia);

            Console.WriteLine("2. Referências copiadas para o arquivo local");
            MBReferenciasUpdate.ActualizaReferencias(aluno.SysID);
            MostraArquivo();

            Console.WriteLine("3. Detalhe do registo (Re-Imprimir, Ok)");
            GestaoCliente.Run(null, aluno);

            Console.WriteLine("4. frmUtilizador.Run (Ok)");
            MostraResultado(frmUtilizador.Run(null, aluno));

            Console.WriteLine("5. Cancelamento do registo");
            MostraResultado(frmUtilizador.Delete(referencia));

            Console.WriteLine("6. Referências copiadas para o arquivo local");
            MBReferenciasUpdate.ActualizaReferencias(aluno.SysID);
            MostraArquivo();

            string pasta = Environment.GetEnvironmentVariable("MIO_PRINT_DIR");
            Console.WriteLine("Páginas impressas em " + (String.IsNullOrEmpty(pasta) ? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mio-print") : pasta));
        }

        private static void MostraArquivo()
        {
            foreach (WSReferencia r in GlobalMB.WebServer.Provider.Referencias)
                Console.WriteLine("   " + r.Referencia + " processo " + r.Processo + (r.Activa ? " activa" : " inactiva"));
        }

        private static void MostraResultado(InsertOrUpdateResult resultado)
        {
            Console.WriteLine(resultado == null ? "   Cancelado." : resultado.Ok ? "   Ok." : "   Recusado: " + resultado.ErrorMessage);
        }
    }
}
