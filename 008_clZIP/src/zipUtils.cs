/*
 * Zips a comma-separated list of files and exposes that as an unmanaged stdcall function, which
 * forwards both strings to cZIP.compressFiles. The destination is created or overwritten, each
 * file is stored under its bare name, and errors come back as a message string, with an empty
 * string meaning success.
 */
using System;

// IO
using System.IO;
using System.IO.Compression; 
using System.Runtime.InteropServices;

using RGiesecke.DllExport;

namespace clZIP
{
    public class cZIP
    {
        public string compressFiles(string AFilesToZip, string zipFileName)
        {
            string curFileToZip = "";
            string fileName = "";

            try
            {
                // A path that itself contains a comma would be split into pieces.
                string[] filesToZip = AFilesToZip.Split(',');

                string sourceFile = zipFileName;

                using (FileStream fs = new FileStream(sourceFile, FileMode.Create))
                {
                    using (ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Create))
                    {
                        foreach (string f in filesToZip)
                        {
                            // Quotes are stripped for reading and naming, while the emptiness
                            // check below tests the unstripped item.
                            fileName = f.Replace('"'.ToString(), string.Empty);

                            curFileToZip = f;
                            if (f != string.Empty)
                            {

                                byte[] bytes = System.IO.File.ReadAllBytes(fileName);



                                // Entries are flat: C:\a\x.txt and D:\b\x.txt both become x.txt.
                                var entry = archive.CreateEntry(Path.GetFileName(fileName));

                                using (BinaryWriter bw = new BinaryWriter(entry.Open()))
                                {
                                    bw.Write(bytes);
                                }
                            }

                        };
                    }
                };
                return "";
            }
            catch (Exception E)
            {
                // FileMode.Create has already run, so a partial archive may remain on disk.
                return ("compressFiles - General Exception= " + E.Message + " curFileToZip = " + curFileToZip + " fileName = " + fileName);
            }
            finally
            {
            }
        }
    }

    static class DllExportFunction
    {
        [DllExport("compressFiles", CallingConvention = CallingConvention.StdCall)]
        static string compressFiles(
            string AFiles, 
            string ADestinationFile) 
        {
            cZIP cl = new cZIP();
            return cl.compressFiles(AFiles, ADestinationFile);
        }
    }

}
