/*
 * Adds a non-generic ClassFactory over IInvokable with two setup helpers. RegisterDefaults adds
 * GUID and string-key entries only where none exist, so calling it again does not hit the
 * duplicate-key exception from Register's Dictionary.Add. InitConnectionstring registers "cs",
 * whose constructor resolves "SqlConnection", so that key must be registered, e.g. by
 * RegisterDefaults, before GetInstance("cs") is called.
 */
namespace fenmeDor {
    public class ClassFactory : ClassFactory<IInvokable> {
        private static string _defaultConnectionstring;

#pragma warning disable 1591
        internal ClassFactory() {
        }

        public static System.Boolean InitConnectionstring(string connectionstring) {
            if (!string.IsNullOrWhiteSpace(connectionstring) && !IsRegistered("cs")) {
                _defaultConnectionstring = connectionstring;
                // Only the first nonblank string is kept; the constructor passes it as an
                // argument, so the type-based "SqlConnection" entry is built through its string
                // constructor.
                Register("cs", () => { return GetInstance("SqlConnection", _defaultConnectionstring); });
            }
            return IsRegistered("cs");
        }

        public static void RegisterDefaults() {
            if (!IsRegistered(typeof(IIniConfig).GUID))
                Register(typeof(IIniConfig).GUID, typeof(IniConfig));
            if (!IsRegistered(typeof(IIniFile).GUID))
                Register(typeof(IIniFile).GUID, typeof(IniFile));
            if (!IsRegistered(typeof(ISqlConnection).GUID))
                Register(typeof(ISqlConnection).GUID, typeof(CustomConnection));
            if (!IsRegistered(typeof(ISqlQuery).GUID))
                Register(typeof(ISqlQuery).GUID, typeof(CustomQuery));

            if (!IsRegistered("IniFile"))
                Register("IniFile", typeof(IniFile));
            if (!IsRegistered("SqlConnection"))
                Register("SqlConnection", typeof(CustomConnection));
            if (!IsRegistered("SqlQuery"))
                Register("SqlQuery", typeof(CustomQuery));
        }
#pragma warning restore 1591
    }
}
