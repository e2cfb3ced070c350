// Stand-in for the maker's framework MicroIO (the MB web service's contracts and client, and the
// program's local store), which can't be had. The MB server can't be had either: this client does
// the server's work in memory, for the entity, amounts and days that the host gives it.
using System;
using System.Collections.Generic;
using System.Reflection;
using MicroIO.CSR;
using MicroIO.Multibanco.Interface.p;

namespace MicroIO.Multibanco.Interface.p
{
    public class WSUser
    {
        public string SysID { get; set; }
        public int Processo { get; set; }
        public string Nome { get; set; }
        public string Codigo { get; set; }
        public string NomeCompleto { get; set; }
        public string Escola { get; set; }
        public string BI { get; set; }
        public DateTime DataNascimento { get; set; }
        public bool Sexo { get; set; }
    }

    public class WSTerceiro
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Morada { get; set; }
        public string Localidade { get; set; }
        public string CodigoPostal { get; set; }
        public string Pais { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string NIF { get; set; }
        public string BI { get; set; }
        public string BIArquivo { get; set; }
        public DateTime BIDataEmissao { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ChaveValidacao { get; set; }
    }

    public class WSReferencia
    {
        public string Entidade { get; set; }
        public string Referencia { get; set; }
        public decimal MontanteMaximo { get; set; }
        public DateTime DataInicio { get; set; }
        public bool Activa { get; set; }
        public int Processo { get; set; }
        public string SysID { get; set; }
    }

    public class WSPerfil
    {
        public decimal MontanteMinimo { get; set; }
        public decimal MontanteMaximo { get; set; }
        public DateTime DataLimite { get; set; }
        public int Dias { get; set; }
    }

    public class InsertOrUpdateResult
    {
        public bool Ok { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class WSReferenciaList : List<WSReferencia>
    {
    }

    internal static class Copias
    {
        private static readonly MethodInfo Clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>O que passa pelo serviço web é uma cópia, nunca o objecto guardado.</summary>
        internal static T Copia<T>(T objecto) where T : class
        {
            return objecto == null ? null : (T)Clone.Invoke(objecto, null);
        }
    }

    /// <summary>
    /// Cliente do serviço web MB. O servidor não se pode ter: este faz o trabalho dele em memória.
    /// </summary>
    public class MBWebService
    {
        private class Registo
        {
            public WSUser User;
            public WSTerceiro Terceiro;
        }

        private readonly string _entidade;
        private readonly decimal _montanteMinimo;
        private readonly decimal _montanteMaximo;
        private readonly int _dias;
        private readonly List<Registo> _registos = new List<Registo>();
        private readonly List<WSReferencia> _referencias = new List<WSReferencia>();
        private readonly Random _random = new Random();

        public MBWebService(string entidade, decimal montanteMinimo, decimal montanteMaximo, int dias)
        {
            _entidade = entidade;
            _montanteMinimo = montanteMinimo;
            _montanteMaximo = montanteMaximo;
            _dias = dias;
        }

        /// <summary>
        /// Só deste stand-in: o utilizador e o seu requerente chegam ao servidor,
        /// como os registos do programa chegam ao servidor real.
        /// </summary>
        public void InserirUtilizador(WSUser user, WSTerceiro terceiro)
        {
            Registo registo = Procura(user.SysID, user.Processo);
            if (registo == null)
            {
                registo = new Registo();
                _registos.Add(registo);
            }
            registo.User = Copias.Copia(user);
            registo.Terceiro = Copias.Copia(terceiro);
        }

        public WSUser GetUserBySysID(string sysid, int processo)
        {
            Registo registo = Procura(sysid, processo);
            return registo == null ? null : Copias.Copia(registo.User);
        }

        public WSTerceiro GetTerceiroByUser(WSUser user)
        {
            return user == null ? null : GetTerceiro(user.SysID, user.Processo);
        }

        public WSTerceiro GetTerceiroByReferencia(WSReferencia referencia)
        {
            return referencia == null ? null : GetTerceiro(referencia.SysID, referencia.Processo);
        }

        public WSReferencia RegistarUtilizador(WSUser user, WSTerceiro terceiro)
        {
            if (terceiro == null || String.IsNullOrEmpty(terceiro.NIF))
                throw new InvalidOperationException("O requerente não tem NIF.");
            if (Activa(user.SysID, user.Processo) != null)
                throw new InvalidOperationException("O utilizador já tem uma referência activa.");

            InserirUtilizador(user, terceiro);
            GuardaTerceiro(terceiro);

            WSReferencia referencia = new WSReferencia();
            referencia.Entidade = _entidade;
            do
            {
                referencia.Referencia = _random.Next(100000000, 1000000000).ToString();
            } while (_referencias.Exists(r => r.Referencia == referencia.Referencia));
            referencia.MontanteMaximo = _montanteMaximo;
            referencia.DataInicio = DateTime.Today;
            referencia.Activa = true;
            referencia.Processo = user.Processo;
            referencia.SysID = user.SysID;
            _referencias.Add(referencia);
            return Copias.Copia(referencia);
        }

        public InsertOrUpdateResult AtualizarTerceiro(WSTerceiro terceiro)
        {
            if (terceiro == null || String.IsNullOrEmpty(terceiro.NIF) || GuardaTerceiro(terceiro) == 0)
                return Resultado(false, "Requerente desconhecido.");
            return Resultado(true, null);
        }

        public WSTerceiro GetNewPassword(WSTerceiro terceiro)
        {
            WSTerceiro novo = Copias.Copia(terceiro);
            if (String.IsNullOrEmpty(novo.Username)) novo.Username = "mb" + novo.NIF;
            novo.Password = Gera(8, "abcdefghijkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789");
            novo.ChaveValidacao = Gera(6, "0123456789");
            GuardaTerceiro(novo);
            return novo;
        }

        public WSPerfil GetPerfilByUser(WSUser user)
        {
            WSReferencia activa = user == null ? null : Activa(user.SysID, user.Processo);
            if (activa == null) return null;

            WSPerfil perfil = new WSPerfil();
            perfil.MontanteMinimo = _montanteMinimo;
            perfil.MontanteMaximo = _montanteMaximo;
            perfil.Dias = _dias;
            perfil.DataLimite = activa.DataInicio.AddDays(_dias);
            return perfil;
        }

        public InsertOrUpdateResult CancelarRegistoUtilizador(WSReferencia referencia)
        {
            WSReferencia guardada = referencia == null ? null : _referencias.Find(r => r.Referencia == referencia.Referencia);
            if (guardada == null) return Resultado(false, "Referência desconhecida.");
            if (!guardada.Activa) return Resultado(false, "A referência já está cancelada.");

            guardada.Activa = false;
            return Resultado(true, null);
        }

        public WSReferencia[] GetReferenciaListByEntidade(string sysid)
        {
            return _referencias.FindAll(r => r.SysID == sysid).ConvertAll(Copias.Copia).ToArray();
        }

        private Registo Procura(string sysid, int processo)
        {
            return _registos.Find(r => r.User.SysID == sysid && r.User.Processo == processo);
        }

        private WSTerceiro GetTerceiro(string sysid, int processo)
        {
            Registo registo = Procura(sysid, processo);
            return registo == null ? null : Copias.Copia(registo.Terceiro);
        }

        private WSReferencia Activa(string sysid, int processo)
        {
            return _referencias.Find(r => r.SysID == sysid && r.Processo == processo && r.Activa);
        }

        /// <summary>Guarda o requerente (o NIF identifica-o) em todos os registos que o têm.</summary>
        private int GuardaTerceiro(WSTerceiro terceiro)
        {
            int guardados = 0;
            foreach (Registo registo in _registos)
            {
                if (registo.Terceiro == null || registo.Terceiro.NIF != terceiro.NIF) continue;
                registo.Terceiro = Copias.Copia(terceiro);
                guardados++;
            }
            return guardados;
        }

        private string Gera(int tamanho, string caracteres)
        {
            char[] texto = new char[tamanho];
            for (int i = 0; i < tamanho; i++) texto[i] = caracteres[_random.Next(caracteres.Length)];
            return new string(texto);
        }

        private static InsertOrUpdateResult Resultado(bool ok, string mensagem)
        {
            InsertOrUpdateResult resultado = new InsertOrUpdateResult();
            resultado.Ok = ok;
            resultado.ErrorMessage = mensagem;
            return resultado;
        }
    }
}

namespace MicroIO.CSR
{
    /// <summary>O servidor MB do programa: o cliente do serviço web (null até o programa ligar um) e o arquivo local.</summary>
    public class WebServer
    {
        public WebServer()
        {
            Provider = new Provider();
        }

        public MBWebService webservice { get; set; }

        public Provider Provider { get; private set; }
    }

    /// <summary>O arquivo local do programa: o detalhe de cada referência, por número de referência.</summary>
    public class Provider
    {
        private readonly Dictionary<string, WSReferencia> _detalhes = new Dictionary<string, WSReferencia>();

        public ICollection<WSReferencia> Referencias
        {
            get { return _detalhes.Values; }
        }

        /// <summary>A referência passa a ser o detalhe activo do processo.</summary>
        public void UpdateReferenciaDetalhe(WSReferencia referencia, int processo)
        {
            foreach (WSReferencia detalhe in _detalhes.Values)
                if (detalhe.Processo == processo) detalhe.Activa = false;
            Guarda(referencia, processo, true);
        }

        public void DisactivarReferenciaDetalhe(WSReferencia referencia, int processo)
        {
            Guarda(referencia, processo, false);
        }

        private void Guarda(WSReferencia referencia, int processo, bool activa)
        {
            WSReferencia detalhe = Copias.Copia(referencia);
            detalhe.Processo = processo;
            detalhe.Activa = activa;
            _detalhes[detalhe.Referencia] = detalhe;
        }
    }
}

namespace MicroIO.Multibanco.Interface
{
    public static class GlobalMB
    {
        private static readonly WebServer _webServer = new WebServer();

        public static WebServer WebServer
        {
            get { return _webServer; }
        }
    }
}
