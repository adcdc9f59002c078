/*
 * Signs XML with enveloped XAdES signatures through FirmaXades and reports any failure in an error
 * message box. SignFile reads a request document naming a certificate serial and files, picks the
 * certificate once and signs each listed file in turn. SignXmlData signs an XML string and returns
 * the signed bytes. Both track the current stage in step so the error caption names it.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Fenmedor.Xades
{
    public static class Export
    {
        /// <summary>
        /// Any sha above 1 selects SHA-256, so 2 gives SHA-256 while 1 or less keeps SHA-1.
        /// </summary>
        public static bool SignFile(string xmlData, int sha = 1)
        {
            // Stays empty if loading the request fails, so that error's caption ends with just the
            // dash.
            string step = "";
            string serial = "";
            XmlDocument doc = new XmlDocument();
            try
            {
                //odczytanie danych
                doc.LoadXml(xmlData);

                // With no serialNumber child, serial stays empty and is still passed to
                // certificate selection.
                XmlNode n = doc.DocumentElement.SelectSingleNode("serialNumber");
                if (n != null)
                {
                    serial = n.InnerText;
                }

                // Relative name, so only direct children of the root are matched.
                XmlNodeList nl = doc.DocumentElement.SelectNodes("file");

                TipoAlgoritmoFirma sh = TipoAlgoritmoFirma.FirmaSHA1;
                if (sha > 1)
                {
                    sh = TipoAlgoritmoFirma.FirmaSHA256;
                }

                //podpisanie dokumentu
                FirmaXades x = new FirmaXades();

                step = "select certificate";
                // The certificate is chosen once and reused for every file.
                System.Security.Cryptography.X509Certificates.X509Certificate2 certif = x.SeleccionarCertificado(serial);
                // An exception stops the loop, leaving earlier files already saved.
                for (int i = 0; i < nl.Count; i++)
                {
                    string fileName = nl[i].InnerText;

                    step = "sign file";
                    x.InsertarFicheroEnveloped(fileName);
                    x.Firmar(certif, sh);

                    step = "save file";
                    // The signed output is written to the same name the file was read from.
                    x.GuardarFirma(fileName);
                }
                x = null;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Wystąpił błąd podczas podpisywania dokumentów XML - " + step, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                doc = null;
            }
        }

        public static byte[] SignXmlData(string xmlData)
        {
            string step = "";

            try
            {
                FirmaXades x = new FirmaXades();
                x.InsertarXMLEnveloped(xmlData);

                step = "select certificate";
                System.Security.Cryptography.X509Certificates.X509Certificate2 certif = x.SeleccionarCertificado("");
                step = "sign file";
                x.Firmar(certif, null);

                step = "save file";
                return x.GuardarFirmaBytes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Wystąpił błąd podczas podpisywania dokumentów XML - " + step, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Null, not an empty array, signals failure to callers.
                return null;
            }
        }
    }
}
