// Left out of the build (<Compile Remove> in 004_WebUtils.csproj): Utility.Utils is compiled once, from its
// fuller copy 043_wsPocztexIntf/src/Utility/Utils.cs, linked into this part. This copy was split out of
// JASDMSUtils.cs unchanged.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace Utility
{
    /// <summary>
    /// Static helpers that read typed values from SqlDataReader and DataRow cells and from XML
    /// attributes, and add parameters to a SqlCommand. Reader overloads locate the column with
    /// GetOrdinal, row overloads with Table.Columns.Contains, and every reading method turns any
    /// exception into a plain Exception naming the field.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Adds one parameter whose name and DbType come from the caller; nothing here checks that
        /// the name matches a placeholder in the command text.
        /// </summary>
        public static void AddParam(SqlCommand cmd, string parameterName, System.Data.DbType dbType, object value)
        {


            SqlParameter prm = new SqlParameter();

            prm.ParameterName = parameterName;
            prm.DbType = dbType;

            // A null Value would leave the parameter without a value, so null is mapped to
            // DBNull.Value, which the server receives as NULL.
            if (value != null)
                prm.Value = value;
            else prm.Value = DBNull.Value;

            cmd.Parameters.Add(prm);
        }


        /// <summary>
        /// Returns the named attribute's text, or an empty string when the element has no such
        /// attribute, so a missing attribute and attr="" give the same result.
        /// </summary>
        public static string PobierzWartosc(System.Xml.XmlElement xmlElem, string atribName)
        {
            XmlAttribute xmlAtrib = xmlElem.Attributes[atribName];

            if (xmlAtrib != null)
            {
                return xmlAtrib.Value.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public static string TrimVar(SqlDataReader reader, string FieldName)
        {
            try
            {
                // GetOrdinal throws for an unknown column rather than returning a negative number,
                // so a missing field goes to the catch and comes back as an Exception naming the
                // field, without the original as inner exception.
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    // A database NULL arrives as DBNull.Value, not null, and DBNull.ToString() is
                    // an empty string, so NULL reads as "".
                    return (reader[FieldName] != null ? reader[FieldName].ToString() : string.Empty);
                }
                return string.Empty;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static string TrimVar(DataRow row, string FieldName)
        {
            try
            {

                // The DataRow indexer throws for an unknown column, which the catch rewraps the
                // same way as the reader overload.
                return (row[FieldName] != null ? row[FieldName].ToString() : string.Empty);

            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static string TrimVar2(SqlDataReader reader, string FieldName)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    // Unlike TrimVar, a database NULL yields null here, letting callers tell NULL
                    // from an empty string.
                    return (reader[FieldName] is DBNull ? null : reader[FieldName].ToString());
                }
                return null;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }


        /// <summary>
        /// Reads the cell as text through TrimVar and parses it with int.TryParse. defaut is
        /// returned only when the cell reference itself is null; a NULL or non-numeric cell gives
        /// 0. Example: "12" gives 12, while "abc" or NULL gives 0 whatever defaut is.
        /// </summary>
        public static int StrVarToInt(SqlDataReader reader, string FieldName, int defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        int i = 0;
                        // TryParse sets i to 0 when parsing fails, overwriting the start value,
                        // and its bool result is not checked.
                        int.TryParse(TrimVar(reader, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static int StrVarToInt(DataRow row, string FieldName, int defaut = 0)
        {
            try
            {
                // Checking Columns.Contains first means a missing column returns defaut instead of
                // reaching the indexer and throwing.
                if (row.Table.Columns.Contains(FieldName))
                {
                    if (row[FieldName] != null)
                    {
                        int i = 0;
                        int.TryParse(TrimVar(row, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// Same pattern for dates: a NULL cell or text DateTime.TryParse can't read yields
        /// DateTime.MinValue, and defaut applies only when the cell reference is null.
        /// </summary>
        public static DateTime StrVarToDateTime(SqlDataReader reader, string FieldName, DateTime defaut)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        DateTime value;
                        DateTime.TryParse(TrimVar(reader, FieldName), out value);
                        return value;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static DateTime StrVarToDateTime(SqlDataReader reader, string FieldName)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        DateTime value;
                        DateTime.TryParse(TrimVar(reader, FieldName), out value);
                        return value;
                    }
                    // This throw and the one below sit inside the try, so both land in the catch
                    // and the caller always gets the same "nie zdefiniowano pola" message,
                    // whatever the cause.
                    throw new Exception("pole " + FieldName + " ma nieprawidłową wartość");
                }
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        /// <summary>
        /// There is no column check here; an unknown column makes the indexer throw, which the
        /// catch turns into the field-named Exception.
        /// </summary>
        public static DateTime? StrVarToDateTime(DataRow row, string FieldName, DateTime? defaut)
        {
            try
            {

                if (row[FieldName] != null)
                {
                    DateTime value;
                    DateTime.TryParse(TrimVar(row, FieldName), out value);
                    // An unparsable or NULL cell returns DateTime.MinValue wrapped in the
                    // nullable, not null.
                    return value;
                }
                return defaut;

            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static float StrVarToFloat(SqlDataReader reader, string FieldName, float defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        float i = 0;
                        // Parsing follows the current culture's decimal and group separators, so
                        // the same text can give different numbers on machines with different
                        // culture settings; the same holds for the double, long and decimal
                        // readers below.
                        float.TryParse(TrimVar(reader, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static double StrVarToDouble(SqlDataReader reader, string FieldName, double defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        double i = 0;
                        double.TryParse(TrimVar(reader, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }


        /// <summary>
        /// DataRow twin of the double reader; the Columns.Contains check makes a missing column
        /// give defaut rather than an exception.
        /// </summary>
        public static double StrVarToDouble(DataRow row, string FieldName, double defaut = 0)
        {
            try
            {
                if (row.Table.Columns.Contains(FieldName))
                {
                    if (row[FieldName] != null)
                    {
                        double i = 0;
                        double.TryParse(TrimVar(row, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static long StrVarToLong(SqlDataReader reader, string FieldName, long defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        long i = 0;
                        // Text outside the long range fails TryParse just like non-numeric text
                        // and gives 0.
                        long.TryParse(TrimVar(reader, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static decimal StrVarToDecimal(SqlDataReader reader, string FieldName, decimal defaut = 0)
        {
            try
            {
                if (reader.GetOrdinal(FieldName) >= 0)
                {
                    if (reader[FieldName] != null)
                    {
                        // new decimal() is 0, the same start value the other parsers use, and
                        // TryParse overwrites it in any case.
                        decimal i = new decimal();
                        decimal.TryParse(TrimVar(reader, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }

        public static decimal StrVarToDecimal(DataRow row, string FieldName, decimal defaut = 0)
        {
            try
            {
                // Missing columns give defaut here too; NULL cells give 0 through the empty string
                // TrimVar returns.
                if (row.Table.Columns.Contains(FieldName))
                {
                    if (row[FieldName] != null)
                    {
                        decimal i = new decimal();
                        decimal.TryParse(TrimVar(row, FieldName), out i);
                        return i;
                    }
                    return defaut;
                }
                return defaut;
            }
            catch (Exception e)
            {
                throw new Exception("nie zdefiniowano pola " + FieldName);
            }
        }
    }
}
