/*
 * Helpers for moving values between ADO.NET objects, XML and typed C# values: adding typed
 * SqlCommand parameters, reading XML attributes with an empty or null fallback, and reading
 * SqlDataReader or DataRow fields as strings, numbers or dates. The numeric and date readers get
 * the field as text through TrimVar and then TryParse it, so their results depend on how TrimVar
 * renders the value. Looking up an unknown field name throws, and the field readers rethrow that
 * as a new Exception carrying the field name. ColumnExists lets a caller check a reader's columns
 * first without that exception.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Microsoft.Web.Services3;
using System.Xml;

namespace Utility
{
    public class Utils
    {
        /// <summary>
        /// Turns a null string value into an empty string, so the parameter is sent with a value.
        /// Null values of other types are passed through unchanged.
        /// </summary>
        public static void AddParam(SqlCommand cmd, string parameterName, DbType dbType, object value)
        {
            if (dbType == DbType.String && value == null)
                value = "";

            SqlParameter param = new SqlParameter();
            param.ParameterName = parameterName;
            param.DbType = dbType;
            param.Value = value;

            cmd.Parameters.Add(param);
        }

        /// <summary>
        /// Pobierz z XML element, jeżeli nie istnieje zwraca string empty       
        /// </summary>
        /// <param name="xmlElem"></param>
        /// <param name="atribName"></param>
        /// <returns></returns>
        public static string PobierzWartosc(XmlElement xmlElem, string atribName)
        {
            // The attribute collection indexer matches the name exactly and returns null when the
            // attribute is absent, which selects the fallback below.
            XmlAttribute atrib = xmlElem.Attributes[atribName];
            if (atrib != null)
            {
                return atrib.Value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Pobierz z XML element, jeżeli nie istnieje zwraca string null 
        /// </summary>
        /// <param name="xmlElem"></param>
        /// <param name="atribName"></param>
        /// <returns></returns>
        public static string PobierzWartoscWithNull(XmlElement xmlElem, string atribName)
        {
            XmlAttribute atrib = xmlElem.Attributes[atribName];
            if (atrib != null)
            {
                return atrib.Value.ToString();
            }

            return null; 
        }



        #region StrVar

        /// <summary>
        /// GetOrdinal throws for an unknown name rather than returning a negative number, so a
        /// missing field ends up in the catch. A DBNull value passes the null check and its
        /// ToString is empty, so a database null comes back as an empty string.
        /// </summary>
        public static string TrimVar(SqlDataReader reader, string FieldName)
        {
            try { 
            if (reader.GetOrdinal(FieldName)>=0)
                if (reader[FieldName] != null)
                    return reader[FieldName].ToString();

            return string.Empty;
            }
            catch (Exception exTrim)
            {
                // The caught exception is not attached as InnerException, so callers see only this
                // message with the field name.
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// The DataRow indexer throws for a column the table lacks, and that is rethrown with the
        /// field name. DBNull becomes an empty string, as in the reader overload.
        /// </summary>
        public static string TrimVar(DataRow row, string FieldName)
        {
            try
            {
                if (row[FieldName] != null)
                    return row[FieldName].ToString();

                return string.Empty;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// This checks only for null, so a DBNull value returns an empty string here, not null as
        /// in the reader overload of TrimVar2.
        /// </summary>
        public static string TrimVar2(DataRow row, string FieldName)
        {
            try
            {
                if (row[FieldName] != null)
                    return row[FieldName].ToString();

                return null;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }       

        /// <summary>
        /// Zwraca string wartosci lub null
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        public static string TrimVar2(SqlDataReader reader, string FieldName)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    // Testing for DBNull rather than null is what makes a database null come back
                    // as null, where TrimVar would give an empty string.
                    if (!(reader[FieldName] is System.DBNull))
                        return reader[FieldName].ToString();
                }

                return null;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Parses the TrimVar text as an int. On a parse failure, including the empty string
        /// TrimVar gives for DBNull, the method returns 0, not defaut. For example, "42" gives 42,
        /// while "4.2" or a null column gives 0.
        /// </summary>
        public static int StrVarToInt(SqlDataReader reader, string FieldName, int defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        int ret = 0;
                        int.TryParse(Utils.TrimVar(reader, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Unlike the reader overload, this checks Columns.Contains first, so a missing column
        /// returns defaut instead of throwing. A present column that fails to parse still gives 0.
        /// </summary>
        public static int StrVarToInt(DataRow row, string FieldName, int defaut = 0)
        {
            try
            {
                if(row.Table.Columns.Contains(FieldName))
                {
                    if (row[FieldName] != null)
                    {
                        int ret = 0;
                        int.TryParse(Utils.TrimVar(row, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static DateTime StrVarToDateTime(SqlDataReader reader, string FieldName, DateTime defaut)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    // Because of the DBNull test, a database null returns defaut; only non-null
                    // text reaches TryParse.
                    if (reader[FieldName] != null && !(reader[FieldName] is System.DBNull))
                    {
                        DateTime ret; 
                        // When parsing fails, ret is DateTime.MinValue, not defaut.
                        DateTime.TryParse(Utils.TrimVar(reader, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// No column check is made here, so a missing column throws and is rethrown with the field
        /// name. A database null returns defaut, and text that DateTime.TryParse rejects under the
        /// current culture gives DateTime.MinValue.
        /// </summary>
        public static DateTime StrVarToDateTime(DataRow row, string FieldName, DateTime defaut)
        {
            try
            {
                if (row[FieldName] != null && !(row[FieldName] is System.DBNull))
                {
                    DateTime ret;
                    DateTime.TryParse(Utils.TrimVar(row, FieldName), out ret);
                    return ret;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// float.TryParse follows the current culture's decimal and thousands separators, so the
        /// same text can parse differently on machines with different cultures. Failures give 0.
        /// </summary>
        public static float StrVarToFloat(SqlDataReader reader, string FieldName, float defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        float ret = 0;
                        float.TryParse(Utils.TrimVar(reader, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Same flow as the float reader: a missing field throws via GetOrdinal, and unparseable
        /// text, including the empty string from DBNull, gives 0.
        /// </summary>
        public static double StrVarToDouble(SqlDataReader reader, string FieldName, double defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        double ret = 0;
                        double.TryParse(Utils.TrimVar(reader, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Guarded like the DataRow int reader: a missing column gives defaut, and a present but
        /// unparseable value gives 0.
        /// </summary>
        public static double StrVarToDouble(DataRow row, string FieldName, double defaut = 0)
        {
            try
            {
                if(row.Table.Columns.Contains(FieldName))
                { 
                if (row[FieldName] != null)
                {
                    double ret = 0;
                    double.TryParse(Utils.TrimVar(row, FieldName), out ret);
                    return ret;
                }

                return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Text beyond the long range, such as a twenty-digit number, fails TryParse and gives 0.
        /// </summary>
        public static long StrVarToLong(SqlDataReader reader, string FieldName, long defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        long ret = 0;
                        long.TryParse(Utils.TrimVar(reader, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// decimal.TryParse accepts a sign, a decimal separator and thousands separators per the
        /// current culture. Non-numeric or out-of-range text gives 0.
        /// </summary>
        public static decimal StrVarToDecimal(SqlDataReader reader, string FieldName, decimal defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        decimal ret = 0;
                        decimal.TryParse(Utils.TrimVar(reader, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// A missing column returns defaut. Otherwise the value is parsed as in the reader
        /// overload, with failures giving 0.
        /// </summary>
        public static decimal StrVarToDecimal(DataRow row, string FieldName, decimal defaut = 0)
        {
            try
            {
                if(row.Table.Columns.Contains(FieldName))
                {
                    if (row[FieldName] != null)
                    {
                        decimal ret = 0;
                        decimal.TryParse(Utils.TrimVar(row, FieldName), out ret);
                        return ret;
                    }

                    return defaut;
                }

                return defaut;
            }
            catch (Exception exTrim)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Walks the reader's schema table, which holds one row per result column, and compares
        /// each ColumnName without regard to case. It returns false rather than throwing for an
        /// absent column, so it can guard calls to the reader-based StrVar methods.
        /// </summary>
        public static bool ColumnExists(SqlDataReader reader, string columnName)
        {
            DataTable schemaTable = reader.GetSchemaTable();

            // A null schema table is treated as having no columns.
            if (schemaTable != null)
            {
                foreach (DataRow row in schemaTable.Rows)
                {
                    if (row["ColumnName"].ToString().Equals(columnName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
