/*
 * Sends XML report files to a REST storage service and reads back their processing status. For
 * each listed file it reads the form code, hashes the file, zips it, splits the zip into parts and
 * AES-encrypts each part, all described in one InitUpload XML document whose AES key is
 * RSA-encrypted with a certificate. That document is signed and posted, and the JSON reply gives
 * an upload URL for each part. The parts are uploaded, and a FinishUpload call then sends the
 * reference number and the blob names. One JPK instance carries this state between calls, so
 * InitUploadSigned, PutBlob, FinishUpload and Statusy must run in that order, as SendFiles does.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Net;
using Newtonsoft.Json;
using Fenmedor.Xades;
using System.Windows.Forms;
using System.Net.Security;
using RGiesecke.DllExport;

namespace JPK
{
    /// <summary>
    /// Keeps the state shared by the upload steps: each public method reads the fields that the
    /// previous step filled in.
    /// </summary>
    public class JPK
    {
        /// <summary>
        /// Base address of the service. Paths such as "/api/Storage/FinishUpload" are appended
        /// directly to it.
        /// </summary>
        private string _url = "";
        /// <summary>
        /// Raw JSON text of a successful InitUploadSigned reply, parsed again by PutBlob.
        /// </summary>
        private string _initUploadSigned = "";
        /// <summary>
        /// Taken from the InitUploadSigned reply in PutBlob, then used by FinishUpload and Statusy.
        /// </summary>
        private string _referenceNumber = "";
        /// <summary>
        /// Encrypted parts keyed by part name, e.g. "a.xml.zip.001". PutBlob finds them by the
        /// FileName the server returns. Add throws on a repeated name, e.g. two inputs with the
        /// same file name in different folders.
        /// </summary>
        private Dictionary<string, byte[]> _blobs = new Dictionary<string, byte[]>();
        /// <summary>
        /// Blob names in the order the server lists them, sent as the list in FinishUpload.
        /// </summary>
        private List<string> _blobNames = new List<string>();
       
        public JPK(string url)
        {
            _url = url;
        }
        //--------------------------
        ~JPK()
        {
            _blobs.Clear();
        }

        //----------------------------------
        private byte[] EncryptKey(byte[] key,string publicCertificate)
        {
            // Stays null if the certificate cannot be read or the key cannot be encrypted.
            // InitUpload treats null as failure.
            byte[] publicKey=null;
            try
            {
                // The string constructor loads the certificate from a file, so publicCertificate
                // is a path rather than key text.
                X509Certificate2 cert250224 = new System.Security.Cryptography.X509Certificates.X509Certificate2(publicCertificate);
                // The cast works only for an RSA key backed by a crypto service provider. Anything
                // else throws and ends in the catch below.
                RSACryptoServiceProvider rsaaaa = (RSACryptoServiceProvider)cert250224.PublicKey.Key;
                // false selects PKCS#1 v1.5 padding, which matches the "PKCS#1" attribute
                // InitUpload writes next to the key.
                publicKey = rsaaaa.Encrypt(key, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Odczyt certyfikatu \n\n" + ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return publicKey;

        }

        //------------------------------
        private byte[] GenerateKey()
        {
            //AES 256bit – klucz symetryczny
            AesCryptoServiceProvider key = new AesCryptoServiceProvider();
            // 256 bits gives a 32-byte key, the size named in the Encryption element.
            key.KeySize = 256;
            key.GenerateKey();
            return key.Key;
        }
        //---------------------------------
        private byte[] GenerateIV()
        {
            //AES 256bit – wektor inicjujący
            AesCryptoServiceProvider key = new AesCryptoServiceProvider();
            key.KeySize = 256;
            key.BlockSize = 128;
            // Only the IV of this provider is used; its key is discarded.
            key.GenerateIV();
            //---
            byte[] iv = new byte[16];
            // Copies the 16 bytes of one 128-bit block. This length matches the "bytes" attribute
            // of the IV element.
            for (int i=0;i<16;i++)
            {
                iv[i] = key.IV[i];
            }
            return iv;
        }
        //-----------------------
        private string getHashSha256(byte[] bytes)
        {
            string hash;
            // Returns the Base64 form of the 32-byte digest, which is 44 characters long.
            using (var shaM = new SHA256Managed())
                hash = Convert.ToBase64String(shaM.ComputeHash(bytes));
            return hash;
        }
        //----------------------
        private string getHashMD5(byte[] bytes)
        {
            string hash;
            // Returns the Base64 form of the 16-byte MD5 digest, which is 24 characters long. It
            // is used per encrypted part.
            using (var shaM = new MD5CryptoServiceProvider())
                hash = Convert.ToBase64String(shaM.ComputeHash(bytes));
            return hash;
        }
        //--------------------------
        private byte[] compressFile(string file)
        {
            byte[] result=null;
            // GetTempFileName creates an empty file. FileMode.Truncate needs an existing file, so
            // it can open this one.
            string _file = System.IO.Path.GetTempFileName();
            using (FileStream zipStream = new FileStream(_file, FileMode.Truncate))
            {
                // The archive is written out to the temp file when these using blocks dispose. The
                // file is only read back after both have closed.
                using (ZipArchive archive = new ZipArchive(zipStream, ZipArchiveMode.Update))
                {
                    // The archive has one entry, named after the source file without its folder.
                    ZipArchiveEntry readmeEntry = archive.CreateEntry(Path.GetFileName(file));
                    using (StreamWriter writer = new StreamWriter(readmeEntry.Open()))
                    {
                        // The file bytes are decoded as UTF-8 text and written through the
                        // StreamWriter. The Wait calls make the async writes finish before the
                        // entry stream closes.
                        writer.WriteAsync(Encoding.UTF8.GetString(File.ReadAllBytes(file))).Wait(); 
                        writer.FlushAsync().Wait();
                    }  
                }
            }
            //czytaj plik
            result = File.ReadAllBytes(_file);
            //kasuj plik
            File.Delete(_file);
            // The temp file has already been deleted; only the zip bytes remain in memory.
            return result;
        }
        //-------------------------
        private List<byte[]> partFile(byte[] bytes)
        {
            //Dzielimy plik na części o ustalonym maksymalnym rozmiarze
            List<byte[]> list = new List<byte[]>();
            // Cuts the zip into consecutive parts of at most the limit size. With 250,000,000
            // bytes you get 123,740,160 + 123,740,160 + 2,519,680. Empty input still runs the loop
            // once and gives a single zero-length part.
            int position = 0;
            int bytesSetSize = 0;
            do
            {
                int limit = 123740160; 
                
                // A full-size part is taken while at least one limit of bytes remains. Otherwise
                // the remainder becomes the last part.
                if ((bytes.Length - position) >= limit)
                {
                    bytesSetSize = limit;
                }
                else
                {
                    bytesSetSize = bytes.Length - position;
                }
                //---
                byte[] blockDataSet = new byte[bytesSetSize];
                list.Add(blockDataSet);
                // The array was added before it was filled. This is fine because the list holds
                // the same array reference.
                System.Array.Copy(bytes, position, blockDataSet, 0, bytesSetSize);
                position = position + bytesSetSize;
            } while (position < bytes.Length);
            return list;
        }

        //---------------
        //Szyfrujemy AES
        private byte[] cryptFile(byte[] bytes, byte[] key, byte[] iv)
        {
            // Despite its name, this stream collects the ciphertext that the CryptoStream writes.
            using (MemoryStream plainTextStream = new MemoryStream())
            {//memory stream needed when cipher direction is Encrypt
                using (AesManaged aesAlg = new AesManaged())
                {
                    aesAlg.Key = key;
                    // CBC with PKCS7 padding always adds between 1 and 16 bytes. So 100 plain
                    // bytes become 112, and 16 become 32.
                    aesAlg.Mode = CipherMode.CBC;
                    aesAlg.Padding = PaddingMode.PKCS7;
                    aesAlg.BlockSize = 128;
                    // The IV must be 16 bytes to match the 128-bit block size set on the line
                    // above.
                    aesAlg.IV = iv;
                    using (CryptoStream cryptoStream = new CryptoStream(plainTextStream, aesAlg.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(bytes, 0, bytes.Length);
                        // Close writes the final padded block; ToArray still works on the closed
                        // MemoryStream.
                        cryptoStream.Close();
                        return plainTextStream.ToArray();
                    }
                }
            }
        }
        //-------------------------------
        private string InitUpload(string[] files, string publicKey)
        {
            // Drops the parts left from an earlier call so that only this upload's parts are
            // stored.
            _blobs.Clear();

            
            //Utwórz klucz symetryczny (AES)
            byte[] aesKey =  GenerateKey();
            // This IV is replaced for each file in the loop before it is used.
            byte[] aesIV = GenerateIV();
            //Zaszyfruj klucz za pomocą klucza publicznego z certyfikatu
            byte[] encKey = EncryptKey(aesKey, publicKey);
            // The reason for the failure has already been shown by EncryptKey.
            if (encKey == null)
            {
                return "";
            }

            //Przygotuj message InitUpload xml string
            XmlDocument doc = new XmlDocument();
            XmlDeclaration decl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(decl);
            //InitUpload
            XmlElement elComm = doc.CreateElement("InitUpload");
            XmlAttribute att = doc.CreateAttribute("xmlns");
            att.Value = "http://e-dokumenty.mf.gov.pl";
            elComm.Attributes.Append(att);
            doc.AppendChild(elComm);
            //Utwórz strukturę InitUpload
            elComm.AddElement("DocumentType").InnerText = "JPK";
            // Fixed version value sent in the InitUpload header.
            elComm.AddElement("Version").InnerText = "01.02.01.20160617";
            //
            XmlElement elKEY = elComm.AddElement("EncryptionKey");
            elKEY.InnerText = Convert.ToBase64String(encKey);
            elKEY.AddAttribute("algorithm").Value = "RSA";
            elKEY.AddAttribute("mode").Value = "ECB";
            elKEY.AddAttribute("padding").Value = "PKCS#1";
            // These attributes describe how the EncryptionKey text above was produced.
            elKEY.AddAttribute("encoding").Value = "Base64";

            XmlElement DocumentList = doc.CreateElement("DocumentList"); 
            elComm.AppendChild(DocumentList);
            
            foreach (string file in files)
            {
                // Each file gets a fresh IV. All parts of that file share it, so it is written
                // once per Document.
                aesIV = GenerateIV();

                //--
                string fileName = Path.GetFileName(file);
                byte[] bytes = File.ReadAllBytes(file);
                //Dodaj node z nazwami plików i kodami wewnętrznymi - załaduj plik
                XmlDocument d = new XmlDocument();
                // Each input must be well-formed XML. Load throws otherwise, and the catch in
                // InitUploadSigned reports it.
                d.Load(file);
                //Szukaj KodFormuluarza
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("ns", "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
                XmlNode KodSys = d.SelectSingleNode("//ns:KodFormularza", nsmgr);
               
                //Sprawdź INNY 
                if (KodSys==null)
                {
                    nsmgr = new XmlNamespaceManager(doc.NameTable);
                    nsmgr.AddNamespace("ns", "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/");
                    KodSys = d.SelectSingleNode("//ns:KodFormularza", nsmgr);
                }

                // On Yes the file is left out and the loop goes on. On any other answer the whole
                // call returns "" and InitUploadSigned returns false.
                if (KodSys == null)
                {
                    if (MessageBox.Show("[InitUpload] W dokumencie źródłowym brak wezła KodFormularza w pliku \n" +file+"\n - dokument nie zostanie ujęty w wysyłce \n Czy kontynuować ?","Błąd",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Error,MessageBoxDefaultButton.Button2)!=DialogResult.Yes)
                    {
                        return "";
                    }
                }
                else
                {
                    XmlElement Document = doc.CreateElement("Document");
                    DocumentList.AppendChild(Document);
                    //Utwórz Document
                    XmlElement FormCode = Document.AddElement("FormCode");
                    FormCode.InnerText = KodSys.InnerText;
                    // The KodFormularza node must carry the kodSystemowy and wersjaSchemy
                    // attributes; a missing one throws here.
                    FormCode.AddAttribute("systemCode").Value = KodSys.Attributes["kodSystemowy"].Value;
                    FormCode.AddAttribute("schemaVersion").Value = KodSys.Attributes["wersjaSchemy"].Value;
                    //--
                    Document.AddElement("FileName").InnerText = fileName;
                    // ContentLength and HashValue describe the original file. The per-part values
                    // below describe the encrypted parts.
                    Document.AddElement("ContentLength").InnerText = new FileInfo(file).Length.ToString();
                    XmlElement HashValue = Document.AddElement("HashValue");
                    HashValue.InnerText = getHashSha256(bytes);
                    HashValue.AddAttribute("algorithm").Value = "SHA-256";
                    HashValue.AddAttribute("encoding").Value = "Base64";
                    //Najpierw kompersja pliku ZIP
                    byte[] z_bytes = compressFile(file);
                    //-----
                    //Podziel na części
                    List<byte[]> partedFile = partFile(z_bytes);

                    //Utwórz FileSignature -należy wykonać wielokrotnie w zależności od podziału pliku
                    XmlElement FileSignatureList = Document.AddElement("FileSignatureList");
                    // filesNumber equals the number of parts, e.g. "3" for the 250,000,000-byte
                    // zip shown at partFile.
                    FileSignatureList.AddAttribute("filesNumber").Value = partedFile.Count.ToString();

                    // AddElement returns an existing child of that name, if any. On this new list
                    // it creates Packaging and then SplitZip.
                    XmlElement Packaging = FileSignatureList.AddElement("Packaging").AddElement("SplitZip");
                    Packaging.AddAttribute("type").Value = "split";
                    Packaging.AddAttribute("mode").Value = "zip";

                    XmlElement Encryption = FileSignatureList.AddElement("Encryption").AddElement("AES");
                    Encryption.AddAttribute("size").Value = "256";
                    Encryption.AddAttribute("block").Value = "16";
                    Encryption.AddAttribute("mode").Value = "CBC";
                    Encryption.AddAttribute("padding").Value = "PKCS#7";

                    XmlElement iv = Encryption.AddElement("IV");
                    iv.AddAttribute("bytes").Value = "16";
                    iv.AddAttribute("encoding").Value = "Base64";
                    iv.InnerText = Convert.ToBase64String(aesIV);

                    //Szyfruj i zapisz jako tablice bytes[]
                    int numberOfFile = 0;
                    // Each part is encrypted on its own with the shared key and IV, so each
                    // carries its own padding.
                    foreach (byte[] blockDataSet in partedFile)
                    {

                        //Szyfruj po kolei
                        byte[] bytesCrypted = cryptFile(blockDataSet, aesKey, aesIV);

                        numberOfFile++;
                        // add=true forces a new FileSignature per part. Without it, AddElement
                        // would return the first one again.
                        XmlElement FileSignature = FileSignatureList.AddElement("FileSignature",true);
                        FileSignature.AddElement("OrdinalNumber").InnerText = numberOfFile.ToString();
                        // The second part of "a.xml" is named "a.xml.zip.002". The format pads the
                        // number to three digits.
                        string fname = fileName + ".zip." + string.Format("{0:000}", numberOfFile);
                        FileSignature.AddElement("FileName").InnerText = fname;

                        FileSignature.AddElement("ContentLength").InnerText = bytesCrypted.Length.ToString();
                        XmlElement HashValue_fs = FileSignature.AddElement("HashValue");
                        HashValue_fs.InnerText = getHashMD5(bytesCrypted);
                        HashValue_fs.AddAttribute("algorithm").Value = "MD5";
                        HashValue_fs.AddAttribute("encoding").Value = "Base64";

                        // Stored under the same name written into FileName, so PutBlob can match
                        // the server's FileName to these bytes.
                        _blobs.Add(fname, bytesCrypted);

                    }
                }



            }

            using (var stream = new MemoryStream())
            {
                doc.Save(stream);
                // XmlDocument.Save writes a three-byte UTF-8 byte order mark because of the UTF-8
                // declaration. The copy starts after it.
                byte[] rep = new byte[stream.Length - 0x3];
                Array.Copy(stream.ToArray(), 0x3, rep, 0, rep.Length);

                return Encoding.UTF8.GetString(rep);
            }

        }
        /// <summary>
        /// files is a newline-separated list of paths. "a.xml\r\nb.xml\r\n" becomes ["a.xml",
        /// "b.xml"], since carriage returns are removed and empty lines dropped.
        /// </summary>
        public bool InitUploadSigned(string files, string publicKey)
        {
            try
            {
                string[] repFiles = files.Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

                string initUploadSigned = InitUpload(repFiles, publicKey);
                
                if (initUploadSigned=="")
                {
                    return false;
                }

                // The bytes returned for the InitUpload text become the request body.
                byte[] doc = Export.SignXmlData(initUploadSigned);
                // Create REST Request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_url+"/api/Storage/InitUploadSigned");
                request.Method = "POST";
                request.ContentType = "application/json"; 
                request.Accept = "application/json";
                request.ContentLength = 0;

                // Replaces the zero set above with the real body length, which must be set before
                // the request stream is opened.
                request.ContentLength = doc.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(doc, 0, doc.Length);
                }
                // CallWebRequest resets and then sets the static RestTools.error, so the flag
                // checked below belongs to this call.
                string str = RestTools.CallWebRequest(request);

                bool jsonErr = true;
                XmlDocument json = null;
                if (str=="")
                {
                    MessageBox.Show("Serwer zwrócił pustą odpowiedź", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false ;

                }
                try
                {
                  
                    // The JSON is wrapped in a root element named "json", which is why the later
                    // paths start with "//json/".
                    json = JsonConvert.DeserializeXmlNode(str,"json");
                }
                catch 
                {
                    jsonErr = false;
                    MessageBox.Show("Odpowiedź nie jest w formacie json \n\n"+str, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // Keeps the unparsed reply in jpk.html in the current working directory.
                    File.WriteAllText("jpk.html",str);
                    return false ;
                }

                // An HTTP error status whose body parsed as JSON is reported through its Message,
                // Code and Errors entries.
                if (RestTools.error)
                {
                    string msg = "[InitUploadSigned] Wystąpił błąd podczas wysyłania komunikatu InitUploadSigned \n";
                    if (!jsonErr)
                    {
                        msg += str;
                    }
                    else
                    {
                        msg += json.SelectSingleNode("//json/Message").InnerText;
                        msg += " - code " + json.SelectSingleNode("//json/Code").InnerText + "\n";

                        foreach (XmlElement node in json.SelectNodes("//json/Errors"))
                        {
                            msg += " - " + node.InnerText + "\n";
                        }
                    }
                    MessageBox.Show(msg, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false ;
                }
                // Saved only on success, for PutBlob to read.
                _initUploadSigned = str;
                return true ;
            }
            catch (Exception ex)
            {
                MessageBox.Show("[InitUploadSigned] Wystąpił błąd w procedurze InitUploadSigned \n" + ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false ;
            }
        }
        //
        public bool PutBlob()
        {
            XmlDocument json = null;
            //Odczytaj komunikat z InitUploadSigned w formacie Json
            try
            {
                // Parses the reply that InitUploadSigned stored, using the same "json" root.
                json = JsonConvert.DeserializeXmlNode(_initUploadSigned, "json");
            }
            catch (Exception ex)
            {
                MessageBox.Show("[PutBlob] Odpowiedź z serwera jest w nieznanym formacie \n\n" + ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            try
            {
                bool noerror = true;

                // The reference number identifies this upload in FinishUpload and in the status
                // query.
                _referenceNumber = json.SelectSingleNode("//json/ReferenceNumber").InnerText;
                //--
                foreach (XmlElement node in json.SelectNodes("//json/RequestToUploadFileList"))
                {
                    //Odczytaj Url do wysyłania
                    string url = node.SelectSingleNode("./Url").InnerText;
                    //Odczytaj Method metody do wysyłania
                    string method = node.SelectSingleNode("./Method").InnerText;
                    // Each RequestToUploadFileList entry carries an upload URL, an HTTP method, a
                    // blob name, the part's FileName and a list of headers.
                    string blobName = node.SelectSingleNode("./BlobName").InnerText;
                    string fileName = node.SelectSingleNode("./FileName").InnerText;
                    //Dodaj blob name do listy blobNames w celu wywołania FinishUpload
                    _blobNames.Add(blobName);
                    //--
                    byte[] aesCryptedFile = _blobs[fileName];
                    //--
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    // The method is taken from the server's entry rather than fixed here.
                    request.Method = method;
                    //Header - Content-Type;x-ms-blob-type;Content-Length;x-ms-date;x-ms-version
                    foreach (XmlElement header in node.SelectNodes("./HeaderList"))
                    {
                        //application/octet-stream
                        string key = header.SelectSingleNode("./Key").InnerXml;
                        string value = header.SelectSingleNode("./Value").InnerXml;
                        // Content-Type is a restricted header: HttpWebRequest rejects it in
                        // Headers.Add, so it goes through the ContentType property instead.
                        if (key == "Content-Type")
                        {
                            request.ContentType = value;
                        }
                        else
                        {
                            request.Headers.Add(key, value);
                        }
                    }

                    // Content-Length is also set through its property. It is the encrypted part's
                    // length.
                    request.ContentLength = aesCryptedFile.Length;
                    
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(aesCryptedFile, 0, aesCryptedFile.Length);
                    }
                    string str = RestTools.CallWebRequest(request);
                    // An empty body with the error flag set counts as failure. An empty body
                    // without the flag counts as success.
                    if (str == "" && RestTools.error)
                    {
                        MessageBox.Show("[PutBlob] Wystąpił błąd podczas wysyłania zawartości pliku \n\n" + fileName, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        noerror = false;
                        break;
                    }
                    // Any non-empty reply is read as an XML error document. It must have
                    // Error/Message and Error/AuthenticationErrorDetail nodes, or the lookup
                    // throws into the catch below.
                    if (str != "")
                    {
                        json.LoadXml(str);
                        MessageBox.Show("[PutBlob] Wystąpił błąd podczas wysyłania zawartości pliku \n\n" + json.SelectSingleNode("//Error/Message").InnerText + "\n" + json.SelectSingleNode("//Error/AuthenticationErrorDetail").InnerText, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        noerror = false;
                        break;
                    }
                }
                // false if any part failed. break skips the remaining parts, but blob names
                // already added stay in _blobNames.
                return noerror;
            }
            catch (Exception ex)
            {
                MessageBox.Show("[PutBlob] Wystąpił błąd podczas wysyłania plików \n\n" + ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        //----
        public bool FinishUpload()
        {
            // Create REST Request
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_url+"/api/Storage/FinishUpload");
            // FinishUpload posts the reference number and every blob name that PutBlob collected.
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Accept = "application/json";

            //{"ReferenceNumber" : "6648314", "AzureBlobNameList" :["9ec1cad5-9161-4a00-b3f6-2c2812b91a8b.zip.001]}
            string req = "{ReferenceNumber: \"" + _referenceNumber + "\", AzureBlobNameList:[";
            // Names are quoted and separated by ", ". Two names x and y give ["x", "y"] inside the
            // list brackets.
            for (int i = 0;i<_blobNames.Count;i++)
            {
                if (i!=0)
                {
                    req += ", ";
                }
                req += "\"" + _blobNames[i] + "\"";
            }
            req += "]}";
            //--
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(req);
            request.ContentLength = bytes.Length;

            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            
            string str = RestTools.CallWebRequest(request);
            // Only the error flag decides the result; the reply text is shown just to explain the
            // failure.
            if (RestTools.error)
            {
                MessageBox.Show("[FinishUpload] Wystąpił błąd podczas wysyłania komunikatu FinishUpload \n\n" + str, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        //---
        public string Statusy()
        {
            // Uses the same Statuses wrapper as GetStatus, so both exported calls return one
            // shape.
            return "<Statuses>"+Status(_referenceNumber)+"</Statuses>";
        }

        public string Status(string referenceNumber)
        {
            // The reference number is appended as the last path segment.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_url+"/api/Storage/Status/" + referenceNumber);
            request.Method = "GET";

            // The JSON reply becomes XML under a "Status" root. Parse errors propagate to the
            // caller, and SendFiles and GetStatus catch them.
            XmlDocument x = JsonConvert.DeserializeXmlNode(RestTools.CallWebRequest(request), "Status");

            XmlElement eref = x.CreateElement("ReferenceNumber");
            eref.InnerText = referenceNumber;
            // Appends the queried number so the returned XML says which upload the status belongs
            // to.
            x.DocumentElement.AppendChild(eref);

            return x.OuterXml;
        }
    }
    //Biblioteka rozszerzająca XML
    public static class XmlExtension
    {
        public static XmlAttribute Add(this XmlAttributeCollection comm, string name, string value)
        {
            XmlAttribute att = null;
            try
            {   //Może jest już taki atrybut
                att = comm[name];
            }
            catch
            {
                XmlDocument doc = new XmlDocument();
                att = doc.CreateAttribute(name);
                comm.Append(att);
            }
            // Sets the value on the attribute that was found or created, and returns that
            // attribute.
            att.Value = value;
            return att;
        }

        /// <summary>
        /// Makes sure the named attribute exists and returns its node, so callers can write Value.
        /// An existing value is kept until overwritten.
        /// </summary>
        public static XmlAttribute AddAttribute(this XmlElement el, string name)
        {
            if (!el.HasAttribute(name))
            {
                el.Attributes.Append(el.OwnerDocument.CreateAttribute(name));
            }
            return el.GetAttributeNode(name);
        }


        /// <summary>
        /// Returns the first child element with the given name, or appends a new one if there is
        /// none; add=true always appends. Called twice with "HashValue" on one element, it returns
        /// the same node both times.
        /// </summary>
        public static XmlElement AddElement(this XmlElement el, string name, bool add = false)
        {
            XmlElement ret = null;
            bool ok = false;
            // The loop casts each child to XmlElement, so the parent is expected to hold only
            // element children.
            foreach (XmlElement n in el.ChildNodes)
            {
                ok = n.Name == name;
                if (ok)
                {
                    ret = n;
                    break;
                }
            }
            if (!ok | add)
            {
                ret = el.OwnerDocument.CreateElement(name);
                el.AppendChild(ret);
            }
            return ret;
        }


    }
    //Łączenie z webserwisem
    public class RestTools
    {
        /// <summary>
        /// A single static flag shared by all calls. Each CallWebRequest resets it, so it must be
        /// read before the next request is sent.
        /// </summary>
        public static bool error = false;
        public static string CallWebRequest(HttpWebRequest request)
        {
            error = false;
            string ret = string.Empty;
            try
            {
                // GetResponse throws WebException for non-success status codes and for connection
                // failures. Both cases go to the catch below.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    if (request.HaveResponse)
                    {
                        if (response != null)
                        {
                            Stream receiveStream = response.GetResponseStream();
                            StreamReader readStream = new StreamReader(receiveStream);
                            ret = readStream.ReadToEnd();
                            readStream.Close();
                            receiveStream.Close();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // The flag is set even when no response exists, e.g. a connection failure. In that
                // case the return value stays empty.
                error = true;
                if (ex.Response != null)
                {
                    using (var errorResponse = (HttpWebResponse)ex.Response)
                    {
                        using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                        {
                            // The error body is returned to the caller, which uses it as the
                            // server's error message.
                            ret = reader.ReadToEnd();
                        }
                    }
                }

            }
            return ret;
        }

    }
    //Klasa testowe
    public class Test
    {
        /// <summary>
        /// Calls SendFiles and returns true whatever SendFiles returns.
        /// </summary>
        public static bool Test_SendFiles(string filesList, string url,string certyficate)
        {
            UnmanagedExports.SendFiles(filesList, url, certyficate);
            return true;
            
        }


        public static string Test_GetStatus(string url, string number)
        {
            return UnmanagedExports.GetStatus(url,number);
        }
    }

    //Klasa eksportująca metody
    internal static class UnmanagedExports
    {
        /// <summary>
        /// DllExport exposes this method to unmanaged callers.
        /// </summary>
        [DllExport]
        public static string SendFiles(string fileList, string url, string publicKey)
        {
            // Sets a process-wide callback that accepts a server certificate only when there are
            // no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback =delegate (object obj,System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors errors) { return errors == SslPolicyErrors.None; };

            string ret = "";
            try
            {
                JPK jpk = new JPK(url);

                // Each step runs only if the one before it returned true. ret stays "" unless all
                // three succeed, and then it holds the status XML.
                if (jpk.InitUploadSigned(fileList,publicKey))
                {
                    if (jpk.PutBlob())
                    {
                        if (jpk.FinishUpload())
                        {
                            ret = jpk.Statusy();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return ret;

        }

        

        [DllExport]
        public static string GetStatus(string url,string referenceNumber)
        {
            ServicePointManager.ServerCertificateValidationCallback = delegate (object obj, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors errors) { return errors == SslPolicyErrors.None; };

            string ret = "";

            try
            {
                JPK jpk = new JPK(url);

                // Queries one reference number and wraps the result in a Statuses root.
                ret = "<Statuses>" + jpk.Status(referenceNumber) + "</Statuses>";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return ret;

        }

    }
}
