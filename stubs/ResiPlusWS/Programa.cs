// Sustituto de los servicios web de ResiPlus (WCF, BasicHttpBinding sobre HTTPS) para probar el plug-in en esta máquina.
// Publica https://localhost:<puerto>/Services/<Nombre>Service.svc para LogIn, Staff, Residents, Addresses, CareTasks,
// Users, Observations, ProgressNotes y Permissions, con seguridad de transporte como los clientes del plug-in.
// Uso: mono ResiPlusWS.exe <puerto> <archivo de datos>   (antes: certificado.sh <puerto>)
using System;
using System.ServiceModel;
using System.Threading;

namespace ResiPlusWS
{
    public static class Programa
    {
        public static readonly string[] Servicios = { "LogIn", "Staff", "Residents", "Addresses", "CareTasks", "Users", "Observations", "ProgressNotes", "Permissions" };

        public static int Main(string[] args)
        {
            int puerto;
            if (args.Length != 2 || !int.TryParse(args[0], out puerto))
            {
                Console.Error.WriteLine("Uso: ResiPlusWS.exe <puerto> <archivo de datos>");
                return 2;
            }
            Datos datos;
            try
            {
                datos = Datos.Cargar(args[1]);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("No se puede cargar el archivo de datos " + args[1] + ": " + ex.Message);
                return 1;
            }
            Uri direccion = new Uri("https://localhost:" + puerto + "/Services/");
            ServiceHost servidor = new ServiceHost(new ServidorResiPlus(datos), direccion);
            foreach (string servicio in Servicios)
                servidor.AddServiceEndpoint(Type.GetType("ResiPlusWS.I" + servicio + "Service", true), Enlace(), servicio + "Service.svc");
            servidor.Open();
            Console.WriteLine("Servicios web de ResiPlus (sustituto) en " + direccion + " con los datos de " + args[1]);

            ManualResetEvent fin = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; fin.Set(); };
            fin.WaitOne();
            servidor.Close();
            return 0;
        }

        /// <summary>El mismo enlace que los clientes del plug-in: SOAP 1.1 sobre HTTPS, sin credenciales, cuotas al máximo.</summary>
        public static BasicHttpBinding Enlace()
        {
            BasicHttpBinding enlace = new BasicHttpBinding();
            enlace.Security.Mode = BasicHttpSecurityMode.Transport;
            enlace.MaxBufferSize = int.MaxValue;
            enlace.MaxReceivedMessageSize = int.MaxValue;
            enlace.ReaderQuotas.MaxArrayLength = int.MaxValue;
            enlace.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            return enlace;
        }
    }
}
