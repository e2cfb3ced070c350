/*
 * Pulls an entity's reference list from the web service and pushes each reference to the provider,
 * updating active ones and deactivating the rest.
 */
using MicroIO.Multibanco.Interface;

namespace IxleLor
{
    public class MBReferenciasUpdate
    {

        public MBReferenciasUpdate()
        {
            
        }
        
        public static void ActualizaReferencias(string sysid)
        {
            var referencias = GlobalMB.WebServer.webservice.GetReferenciaListByEntidade(sysid);

            // An empty list makes no provider calls.
            for (int i=0; i<referencias.Length; i++)
            {
                // Each reference is sent together with its own Processo value.
                if (referencias[i].Activa)
                    GlobalMB.WebServer.Provider.UpdateReferenciaDetalhe(referencias[i], referencias[i].Processo);
                else
                    GlobalMB.WebServer.Provider.DisactivarReferenciaDetalhe(referencias[i], referencias[i].Processo);

            }
        }
    }
}
