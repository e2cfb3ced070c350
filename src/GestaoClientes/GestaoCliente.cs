/*
 * Runs the user wizard for a given user and returns the reference it produces. It returns null
 * without opening the wizard when no web service is set, and returns null after showing the
 * message as an alert when the wizard throws.
 */
using System;
using System.Windows.Forms;

using MicroIO.CSR;
using MicroIO.Forms;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;

namespace IxleLor.GestaoClientes
{
    public delegate WSReferenciaList GetReferenciasByUser(WSUser user);

    public class GestaoCliente
    {
        

        public static WSReferencia Run(Control Parent, WSUser user)
        {
            if (GlobalMB.WebServer.webservice == null) return null;

            try
            {
                return frmUtilizadorWizard.Run(Parent, user);

            }
            catch (Exception e)
            {
                MsgBox.Go(MsgTipo.Alerta, e.Message, MsgBots.Ok);
                return null;
            }
        }
    }
}
