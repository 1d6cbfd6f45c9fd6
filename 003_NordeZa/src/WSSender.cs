/*
 * Sends an application and its electronic documents to a SOAP import service through the generated
 * ImportWnioskuService proxy, authenticating with a client X509 certificate, and returns the
 * service's Wynik. Any exception is turned into a Wynik with a single validation error instead of
 * being rethrown.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Security;
namespace NordeZa
{
    public class WSSender
    {
        private string webserviceAddress = "";
        
        private X509Certificate2 cert = null;
        public WSSender()
        {

        }

       

        public Wynik Send(string _webserviceAddress, X509Certificate2 _cert, Wniosek wniosek, DokumentElektroniczny[] dokEl)
        {
            webserviceAddress = _webserviceAddress;           
            cert = _cert;
            Wynik wynik = new Wynik();

            NordeZa.ms.ImportWnioskuService proxy = new NordeZa.ms.ImportWnioskuService();

            try
            {

                proxy.ClientCertificates.Add(cert);
                proxy.Credentials = CredentialCache.DefaultCredentials;

                // SecurityProtocol is a static ServicePointManager setting, so this forces TLS 1.2
                // for the whole process, not just this proxy.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                proxy.Url = webserviceAddress;
                // Passed by ref, so the service can write back an identifier; the value starts as
                // "0".
                string identyfikatorWnioskuK = "0";
                
                // If this throws, wynik is still the empty Wynik from above, so the catch fills a
                // fresh object rather than a partial reply.
                wynik = proxy.ImportujWniosek(ref identyfikatorWnioskuK, wniosek, dokEl);
                proxy.Dispose();
                
            }
            catch (Exception ex)
            {
                // The error uses code 1 and the exception message, and ex.Source has its dots
                // spaced out, e.g. "A.B" becomes "A . B".
                wynik.bledyWalidacji = new BladWalidacji[1];
                wynik.bledyWalidacji[0] = new BladWalidacji();
                wynik.bledyWalidacji[0].kodBledu = 1;
                wynik.bledyWalidacji[0].opisBledu = ex.Message;
                wynik.bledyWalidacji[0].sciezka = ex.Source.Replace(".", " . ");
                proxy.Dispose();
            }
            return wynik;
            
        }
    }

}
