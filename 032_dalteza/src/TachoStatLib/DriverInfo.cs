/*
 * Lazily builds a driver's tachograph statistics through a chain of three cached strings. The
 * first is raw XML from the overridable LoadTachoRawDataXml, the second is XML of a TachoData
 * converted from it, and the third is the ToString of a TachoStat calculation over that. Reading
 * TachoStat pulls TachoData, which pulls TachoRawData, and each stage keeps its first non-empty
 * result. The base loader returns null, so a subclass or a setter must supply the raw data. Any
 * stage that ends empty writes a message into error.
 */
using System;
using System.Xml.Serialization;
using dalteza;
using dalteza.extensions;
using dalteza.models.statistics;
using dalteza.models.tacho;

namespace TachoStatLib
{
    public class DriverInfo
    {
        public int id = 0;

        private string m_tachoRawData = null;
        private string m_tachoData = null;
        private string m_tachoStat = null;

        public bool isOK = false;
        public string error = null;
        public DateTime dtCalc = DateTime.MinValue;

        public string TachoRawData
        {
            get
            {
                if (String.IsNullOrEmpty(m_tachoRawData))
                    m_tachoRawData = LoadTachoRawDataXml();

                if (String.IsNullOrEmpty(m_tachoRawData))
                    error = "[load] no tacho data";

                return m_tachoRawData;
            }
            // Assigning here does not reset the TachoData or TachoStat caches, so raw data set
            // after either of them was read never reaches them; assigning null or empty lets the
            // next read call LoadTachoRawDataXml again.
            set { m_tachoRawData = value; }
        }

        public string TachoData
        {
            get
            {
                if (String.IsNullOrEmpty(m_tachoData))
                {
                    if (String.IsNullOrEmpty(TachoRawData))
                        error = "[load] no tacho data";
                    else
                    {
                        var sourceObject = new TachoRawData();
                        // The Load extension parses with XmlDocument.LoadXml, so malformed raw XML
                        // throws out of this getter instead of setting error.
                        sourceObject.Load(TachoRawData, "tacho_raw_data");

                        var destinationObject = new TachoData();
                        destinationObject.AssignFrom(sourceObject);

                        m_tachoData = Utils.SerializeObject(destinationObject, null, false, false);
                    }
                }
                
                if (String.IsNullOrEmpty(m_tachoData))
                    error = "[load] no tacho data";

                return m_tachoData;
            }
            set { m_tachoData = value; }
        }

        public string TachoStat
        {
            get
            {
                if (String.IsNullOrEmpty(m_tachoStat) && !String.IsNullOrEmpty(TachoData))
                {
                    // A null result leaves m_tachoStat empty, so the next read recalculates and
                    // the error message below is set.
                    var obj = new TachoStat().Calculate(TachoData);
                    if (obj != null)
                        m_tachoStat = obj.ToString();
                }
                
                if (String.IsNullOrEmpty(m_tachoStat))
                    error = "[calculate] no tacho statistics";

                return m_tachoStat;
            }
            set { m_tachoStat = value; }
        }

        // base
        protected virtual string LoadTachoRawDataXml()
        {
            return null;
        }
    }
}
