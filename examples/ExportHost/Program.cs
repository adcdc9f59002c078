// ExportHost: does the native host's part for the suite's DLL exports and COM classes, and no more.
//   ExportHost.exe PATH/Part.dll NAME [ARG...]                 calls the exported function NAME
//   ExportHost.exe PATH/Part.dll --create Namespace.Class SCRIPT  creates the class as a COM host
//                                                               would and runs SCRIPT's lines on it
//   ExportHost.exe PATH/Part.dll --calls SCRIPT                 calls the exports of SCRIPT's lines
//                                                               (NAME arg...) one after another in one
//                                                               process, as a host that loaded the DLL once
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ExportHost
{
    public static class Program
    {
        const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ExportHost.exe PATH/Part.dll NAME [ARG...]\n       ExportHost.exe PATH/Part.dll --create Namespace.Class SCRIPT\n       ExportHost.exe PATH/Part.dll --calls SCRIPT");
                return 2;
            }
            // Path.GetFullPath resolves a relative DLL path against the current directory before
            // LoadFrom.
            var assembly = Assembly.LoadFrom(Path.GetFullPath(args[0]));
            if (args[1] == "--create")
            {
                if (args.Length < 4)
                {
                    Console.Error.WriteLine("usage: ExportHost.exe PATH/Part.dll --create Namespace.Class SCRIPT");
                    return 2;
                }
                // Passing true makes an unknown class name throw, which ends the program instead
                // of printing a message. CreateInstance with true also accepts a non-public
                // parameterless constructor.
                var type = assembly.GetType(args[2], true);
                var instance = Activator.CreateInstance(type, true);
                foreach (var line in File.ReadAllLines(args[3]))
                {
                    var words = Split(line);
                    // Blank lines and lines whose first word starts with # are skipped. Quotes are
                    // already stripped, so a quoted "#x" is skipped too.
                    if (words.Count == 0 || words[0].StartsWith("#"))
                        continue;
                    // of overloads with as many parameters, the first whose types the words convert to
                    var method = type.GetMethods(AnyInstance)
                        .Where(m => m.Name == words[0] && m.GetParameters().Length == words.Count - 1)
                        .OrderBy(m => Converts(m, words.Skip(1).ToArray()) ? 0 : 1).FirstOrDefault();
                    // OrderBy is stable, so when no overload converts, the first name-and-arity
                    // match is still chosen and Call prints the conversion error. The arity counts
                    // out parameters too, so a script line needs a placeholder word for each one.
                    if (method == null)
                    {
                        Console.WriteLine(words[0] + ": no such method with " + (words.Count - 1) + " argument(s)");
                        continue;
                    }
                    // Write leaves the line open so that Call's result finishes it.
                    Console.Write(words[0] + " => ");
                    // The same instance serves every line, so state one call sets is seen by later
                    // lines.
                    Call(method, instance, words.Skip(1).ToArray());
                }
                return 0;
            }
            if (args[1] == "--calls")
            {
                foreach (var line in File.ReadAllLines(args[2]))
                {
                    var words = Split(line);
                    if (words.Count == 0 || words[0].StartsWith("#"))
                        continue;
                    // The export is looked up again for each line. A missing one is reported on
                    // standard output and the script goes on.
                    var method = FindExport(assembly, words[0]);
                    Console.Write(words[0] + " => ");
                    if (method == null)
                        Console.WriteLine("no export named " + words[0]);
                    else
                        Call(method, null, words.Skip(1).ToArray());
                }
                return 0;
            }
            // In the default mode args[1] is the export name and the words after it are its
            // arguments.
            var export = FindExport(assembly, args[1]);
            if (export == null)
            {
                Console.Error.WriteLine("no export named " + args[1]);
                return 1;
            }
            Call(export, null, args.Skip(2).ToArray());
            return 0;
        }

        /// <summary>The static method whose [DllExport] gives NAME, else the static method named NAME.</summary>
        public static MethodInfo FindExport(Assembly assembly, string name)
        {
            // DeclaredOnly keeps an inherited static method from being listed again under each
            // derived type.
            var methods = LoadableTypes(assembly).SelectMany(t => t.GetMethods(AnyStatic | BindingFlags.DeclaredOnly)).ToList();
            // An attribute counts if its type is named DllExportAttribute, from any namespace, and
            // NAME equals any constructor or named argument. For example, [DllExport("Foo")] on
            // Bar is found by "Foo". An attribute match wins over another method merely named Foo.
            return methods.FirstOrDefault(m => m.GetCustomAttributesData().Any(a =>
                       a.AttributeType.Name == "DllExportAttribute" &&
                       (a.ConstructorArguments.Any(c => name.Equals(c.Value)) || a.NamedArguments.Any(n => name.Equals(n.TypedValue.Value)))))
                   ?? methods.FirstOrDefault(m => m.Name == name);
        }

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            // When some types fail to load, for example because a dependency is missing, the types
            // that did load are still searched, with the null slots dropped.
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        /// <summary>Converts the words to the parameters' types, invokes, and prints the result and out values.</summary>
        public static void Call(MethodInfo method, object instance, string[] words)
        {
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            try
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var type = parameters[i].ParameterType;
                    // A ref or out parameter type is ByRef. Its element type is what gets
                    // converted or default-created.
                    if (type.IsByRef)
                        type = type.GetElementType();
                    // A pure out parameter gets a zero or null and consumes no word of its own,
                    // though its index still selects the word. [In, Out] is converted like ref. A
                    // parameter with no word takes its declared default, else zero or null. Extra
                    // words are ignored. For example, (int a, out string s) with "5" gives a=5,
                    // s=null.
                    if (parameters[i].IsOut && !parameters[i].IsIn)
                        values[i] = type.IsValueType ? Activator.CreateInstance(type) : null;
                    else if (i < words.Length)
                        values[i] = Convert(words[i], type);
                    else
                        values[i] = parameters[i].HasDefaultValue ? parameters[i].DefaultValue : (type.IsValueType ? Activator.CreateInstance(type) : null);
                }
                // Invoke writes ref and out results back into values, which is why they are
                // printed afterwards.
                var result = method.Invoke(instance, values);
                // For void methods an empty WriteLine still ends the "NAME => " line.
                if (method.ReturnType != typeof(void))
                    Console.WriteLine(Format(result));
                else
                    Console.WriteLine();
                for (int i = 0; i < parameters.Length; i++)
                    if (parameters[i].ParameterType.IsByRef)
                        Console.WriteLine((parameters[i].IsOut ? "out " : "ref ") + parameters[i].Name + " = " + Format(values[i]));
            }
            catch (Exception e)
            {
                // Invoke wraps the method's own exception in TargetInvocationException, so the
                // innermost message is printed. Conversion errors land here too, and Main still
                // returns 0.
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// This is a trial conversion that checks words against parameters index by index. The
        /// caller has already matched the counts. Out parameters are skipped, so their words are
        /// never parsed.
        /// </summary>
        static bool Converts(MethodInfo method, string[] words)
        {
            var parameters = method.GetParameters();
            try
            {
                for (int i = 0; i < words.Length; i++)
                    if (!parameters[i].IsOut)
                        Convert(words[i], parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>A word as the parameter's type: DateTime, numbers, bool, enum or string (invariant culture).</summary>
        public static object Convert(string word, Type type)
        {
            // An object parameter receives the raw word.
            if (type == typeof(string) || type == typeof(object))
                return word;
            var underlying = Nullable.GetUnderlyingType(type);
            // For a Nullable type an empty word, written as "", becomes null. "7" for int? becomes
            // 7.
            if (underlying != null)
                return word.Length == 0 ? null : Convert(word, underlying);
            // Enum.Parse ignores case here and also accepts numeric or comma-joined values.
            if (type.IsEnum)
                return Enum.Parse(type, word, true);
            if (type == typeof(DateTime))
                return DateTime.Parse(word, CultureInfo.InvariantCulture);
            // Integers are accepted as bools, for example "0" as false and "2" as true. "true" and
            // "False" fall through to ChangeType.
            if (type == typeof(bool) && int.TryParse(word, out int flag))
                return flag != 0;
            // An unsupported type or a malformed word throws here. Converts reads that as a
            // non-matching overload.
            return System.Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
        }

        static string Format(object value)
        {
            // Null is printed visibly so that it cannot be confused with an empty string.
            if (value == null)
                return "(null)";
            if (value is DateTime dt)
                return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Collections print one element per line, each formatted recursively. Strings are
            // excluded because they enumerate as chars.
            if (value is System.Collections.IEnumerable items && !(value is string))
                return string.Join(Environment.NewLine, items.Cast<object>().Select(Format));
            // The invariant culture keeps output stable, so 1.5 prints as "1.5" on any machine.
            if (value is IFormattable f)
                return f.ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        /// <summary>A script line's words: split on blanks, double quotes keep an argument with spaces whole.</summary>
        public static List<string> Split(string line)
        {
            var words = new List<string>();
            var word = new StringBuilder();
            // quoted toggles at each double quote. any marks that a word has begun, so "" yields
            // an empty word. For example, a "b c" "" splits into [a, b c, empty].
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    // A quote inside a word only joins text, so x"y z" becomes xy z. An unclosed
                    // quote runs to the end of the line.
                    quoted = !quoted;
                    any = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any)
                        words.Add(word.ToString());
                    word.Clear();
                    any = false;
                }
                else
                {
                    word.Append(c);
                    any = true;
                }
            }
            if (any)
                words.Add(word.ToString());
            return words;
        }
    }
}
