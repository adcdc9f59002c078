using System;
using System.Collections.Generic;
using System.Threading;

namespace fenmeDor {
    /// <summary>
    /// Extended class implementation: fenmeDor.ClassFactory.
    /// Class factory with Register and GetInstance helper methods.<br />
    /// It allows to register associations (type, constructor), (itemKey, type), (itemKey, constructor),
    /// specifying item's unique key by a string or GUID.<br />
    /// Can be used to provide helper per class instance, for base class T.<br />
    /// Using the following helper methods, allows reduce the code to use the factory.<br />
    /// Include the ClassFactory project in your project and use ClassFactory&lt;T&gt; or ClassFactory; <br />
    /// T is the base class, Register can relies on itemKey or GUID for a specialized type or delegate.<br />
    /// Can be used as:
    /// <c>
    ///     ClassFactory&lt;IIniConfig&gt;.Register(typeof(IIniConfig).GUID, typeof(IniConfig));
    /// </c>
    /// or
    /// <c>
    ///     ClassFactory&lt;IIniFile&gt;.Register(typeof(IIniFile).GUID, () =&gt; new IniFile());
    /// </c>
    /// for a post creation constructor, or:
    /// <c>
    ///     ClassFactory&lt;ISqlQuery&gt;.Register(typeof(ISqlQuery).GUID);
    /// </c>
    /// to force type inferred from base type.
    /// <see cref="ClassFactory"/>ClassFactory
    /// </summary>
    /// <typeparam name="T">Base class for implemented class</typeparam>
    public class ClassFactory<T> {
        /// <summary>
        /// Base class Type of T
        /// </summary>
        internal static readonly Type baseType = typeof(T);
        /// <summary>
        /// Dictionary by class item key and associated class item
        /// </summary>
        internal static Dictionary<string, ClassFactoryItem> m_classDictionary = null;
        /// <summary>
        /// Lock object for class dictionary
        /// </summary>
        internal static readonly Object classDictionaryLock = new System.Object();
        /// <summary>
        /// Class dictionary with initialization to empty instance able to gather allowed items.
        /// </summary>
        internal static Dictionary<string, ClassFactoryItem> classDictionary {
            get {
                // Creates the dictionary on first use, and again after Release has set it to null.
                return LazyInitializer.EnsureInitialized(ref m_classDictionary, () => new Dictionary<string, ClassFactoryItem>());
            }
        }

        internal static void CheckParamIsNull(string paramName, object param) {
            if (param == null) {
                throw new ArgumentException("Parameter [" + paramName + "] can not be NULL.");
            }
        }

        internal static void CheckTypeDerived(Type typeDerived, bool checkAssignableFrom = true) {
            CheckParamIsNull("typeDerived", typeDerived);
            if (checkAssignableFrom) {
                // Rejects a type that cannot be cast to T, because GetInstance casts the created
                // instance to T.
                if (!baseType.IsAssignableFrom(typeDerived)) {
                    throw new ArgumentException(string.Format("Registered type [{0}] was not assignable from [{1}].", typeDerived, baseType));
                }
            }
            // Activator cannot instantiate interfaces or abstract types, so they are rejected at
            // registration time rather than failing at creation.
            if (typeDerived.IsInterface || typeDerived.IsAbstract) {
                throw new ArgumentException(string.Format("Registered type [{0}], is interface or abstract and cannot be registered.", typeDerived));
            }
        }

        /// <summary>
        /// Lookup is by exact, case-sensitive key. A blank key or an unknown key ends in the
        /// ArgumentException below.
        /// </summary>
        internal static T GetInstance(string itemKey, bool isGuid, bool useConstructor, params object[] args) {
            ClassFactoryItem classFactoryItem;
            lock (classDictionaryLock) {
                if (!string.IsNullOrWhiteSpace(itemKey) && classDictionary.TryGetValue(itemKey, out classFactoryItem) && classFactoryItem != null) {
                    // The constructor delegate takes no arguments, so it is considered only when
                    // no args are passed.
                    if (args == null || args.Length == 0) {
                        if (classFactoryItem.constructor != null) {
                            // With both a delegate and a type registered, the delegate wins only
                            // when useConstructor is true. Otherwise the type is created through
                            // Activator.
                            if (useConstructor || classFactoryItem.typeDerived == null) {
                                return classFactoryItem.constructor();
                            }
                        }
                    }
                    if (classFactoryItem.typeDerived != null) {
                        // Created under the lock, so a slow or re-entrant constructor holds other
                        // callers up. An exception from the constructor propagates unchanged.
                        return (T)Activator.CreateInstance(classFactoryItem.typeDerived, args);
                    }
                }
            }
            throw new ArgumentException("No type registered for " + (isGuid ? "GUID" : "key") + ": " + itemKey + ".");
        }

        internal static bool IsRegistered(string itemKey, bool isGuid) {
            lock (classDictionaryLock) {
                ClassFactoryItem tmpClassFactoryItem = null;
                // A key whose stored item is null counts as not registered.
                if (!string.IsNullOrWhiteSpace(itemKey) && classDictionary.TryGetValue(itemKey, out tmpClassFactoryItem) && tmpClassFactoryItem != null) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// useTypeDerived and useConstructor say which of the two inputs the caller must supply.
        /// When both are set, either one is enough.
        /// </summary>
        internal static void Register(string itemKey, Type typeDerived, Func<T> constructor, bool isGuid, bool useTypeDerived, bool useConstructor) {
            CheckParamIsNull(isGuid ? "guid" : "itemKey", itemKey);
            if (useTypeDerived && useConstructor) {
                if (typeDerived == null && constructor == null) {
                    throw new ArgumentException("At least one of the parameters [typeDerived] or [constructor] can not be NULL.");
                } else {
                    if (typeDerived != null) {
                        // When a delegate is supplied, the assignability check is skipped, because
                        // the delegate already returns T.
                        CheckTypeDerived(typeDerived, false);
                    }
                }
            } else {
                if (useConstructor) {
                    CheckParamIsNull("constructor", constructor);
                }
                if (useTypeDerived) {
                    CheckTypeDerived(typeDerived, true);
                }
            }
            lock (classDictionaryLock) {
                // Dictionary.Add throws ArgumentException on a duplicate key. Check IsRegistered
                // first to avoid it.
                classDictionary.Add(itemKey, new ClassFactoryItem(typeDerived, constructor));
            }
        }

        internal ClassFactory() {
        }

        #region Helper Methods
        /// <summary>
        /// Release all registered class items, disposing items which are IDisposable.
        /// </summary>
        public static void Release() {
            lock (classDictionaryLock) {
                if (m_classDictionary != null) {
                    // Iterates over a copy of the keys because entries are removed inside the
                    // loop.
                    foreach (string tmpKey in new List<String>(m_classDictionary.Keys)) {
                        // Each item's Dispose clears its type and delegate. Any instance already
                        // handed out is not touched.
                        IDisposable disposableItem = (IDisposable)m_classDictionary[tmpKey];
                        if (m_classDictionary.Remove(tmpKey)) {
                            disposableItem.Dispose();
                        }
                    }
                    m_classDictionary.Clear();
                    // The next access through classDictionary starts a fresh, empty dictionary.
                    m_classDictionary = null;
                }
            }
        }
        /// <summary>
        /// Retrieve instance of registered class by Guid
        /// </summary>
        /// <param name="guid">Class item Guid</param>
        /// <returns>Instance of base class T</returns>
        public static T GetInstance(Guid guid) {
            // Guid keys are stored in "D" format: lowercase hex in 8-4-4-4-12 groups with hyphens.
            // A string key in the same format would reach the same entry.
            return GetInstance(guid.ToString("D"), true, true);
        }

        /// <summary>
        /// Retrieve instance of registered class by string key.
        /// </summary>
        /// <param name="itemKey">Class item key</param>
        /// <returns>Instance of base class T</returns>
        public static T GetInstance(string itemKey) {
            // With no args, a registered delegate is preferred over a registered type.
            return GetInstance(itemKey, false, true);
        }

        /// <summary>
        /// Retrieve instance of registered class by Guid with constructor parameters if registered with type.
        /// </summary>
        /// <param name="guid">Class item Guid</param>
        /// <param name="args">Constructor arguments</param>
        /// <returns>Instance of base class T</returns>
        public static T GetInstance(Guid guid, params object[] args) {
            return GetInstance(guid.ToString("D"), true, false, args);
        }

        /// <summary>
        /// Retrieve instance of registered class by string key with constructor parameters if registered with type.
        /// </summary>
        /// <param name="itemKey">Class item key</param>
        /// <param name="args">Constructor arguments</param>
        /// <returns>Instance of base class T</returns>
        public static T GetInstance(string itemKey, params object[] args) {
            // Passing args forces creation through the registered type, so the delegate is used
            // only when no type is registered.
            return GetInstance(itemKey, false, false, args);
        }

        /// <summary>
        /// Test if the class item has been registered
        /// </summary>
        /// <param name="guid">Class item Guid</param>
        /// <returns>True if registered with the specified item Guid, false otherwise</returns>
        public static bool IsRegistered(Guid guid) {
            return IsRegistered(guid.ToString("D"), true);
        }

        /// <summary>
        /// Test if the class item has been registered by string key
        /// </summary>
        /// <param name="itemKey">Class item key</param>
        /// <returns>True if registered with the specified item key, false otherwise</returns>
        public static bool IsRegistered(string itemKey) {
            return IsRegistered(itemKey, false);
        }

        /// <summary>
        /// Register a constructor to a Guid itemKey
        /// </summary>
        /// <param name="guid">Class item Guid key</param>
        /// <param name="constructor">Constructor method for instance creation</param>
        public static void Register(Guid guid, Func<T> constructor) {
            Register(guid.ToString("D"), null, constructor, true, false, true);
        }

        /// <summary>
        /// Register a constructor to a string itemKey
        /// </summary>
        /// <param name="itemKey">Class item key</param>
        /// <param name="constructor">Constructor method for instance creation</param>
        public static void Register(string itemKey, Func<T> constructor) {
            Register(itemKey, null, constructor, false, false, true);
        }

        /// <summary>
        /// Register a type to a Guid itemKey
        /// </summary>
        /// <param name="guid">Class item Guid key</param>
        /// <param name="typeDerived">Derived type to create instance</param>
        public static void Register(Guid guid, Type typeDerived) {
            Register(guid.ToString("D"), typeDerived, null, true, true, false);
        }

        /// <summary>
        /// Register a type to a string itemKey
        /// </summary>
        /// <param name="itemKey">Class item key</param>
        /// <param name="typeDerived">Derived type to create instance</param>
        public static void Register(string itemKey, Type typeDerived) {
            Register(itemKey, typeDerived, null, false, true, false);
        }

        /// <summary>
        /// Register a type to a Guid itemKey
        /// </summary>
        /// <param name="guid">Class item Guid key</param>
        /// <param name="typeDerived">Derived type to create instance</param>
        /// <param name="constructor">Constructor method for instance creation</param>
        public static void Register(Guid guid, Type typeDerived, Func<T> constructor) {
            Register(guid.ToString("D"), typeDerived, constructor, true, true, true);
        }

        /// <summary>
        /// Register a type to an itemKey
        /// </summary>
        /// <param name="itemKey">Class item key</param>
        /// <param name="typeDerived">Derived type to create instance</param>
        /// <param name="constructor">Constructor method for instance creation</param>
        public static void Register(string itemKey, Type typeDerived, Func<T> constructor) {
            Register(itemKey, typeDerived, constructor, false, true, true);
        }

        /// <summary>
        /// Register type to a Guid itemKey
        /// </summary>
        /// <typeparam name="Tderived">Derived class type to create instance</typeparam>
        /// <param name="guid">Class item Guid key</param>
        /// <param name="constructor">Constructor method for instance creation</param>
        public static void Register<Tderived>(Guid guid, Func<T> constructor = null) where Tderived : T {
            // useConstructor is set only when a delegate is given. Without one, the generic type
            // alone must pass the T assignability check.
            Register(guid.ToString("D"), typeof(Tderived), constructor, true, true, constructor != null);
        }

        /// <summary>
        /// Register type to an itemKey
        /// </summary>
        /// <typeparam name="Tderived">Derived class type to create instance</typeparam>
        /// <param name="itemKey">Class item key</param>
        /// <param name="constructor">Constructor method for instance creation</param>
        public static void Register<Tderived>(string itemKey, Func<T> constructor = null) where Tderived : T {
            Register(itemKey, typeof(Tderived), constructor, false, true, constructor != null);
        }
        #endregion

        /// <summary>
        /// Small internal class for registered dictionary items
        /// </summary>
        internal class ClassFactoryItem : IDisposable {
            private Type m_typeDerived;
            private Func<T> m_constructor;

            #region DictionaryItem properties
            internal Type typeDerived {
                get {
                    return m_typeDerived;
                }
            }

            internal Func<T> constructor {
                get {
                    return m_constructor;
                }
            }
            #endregion
            internal ClassFactoryItem(Type a_typeDerived, Func<T> a_constructor) {
                m_typeDerived = a_typeDerived;
                m_constructor = a_constructor;
            }
            void IDisposable.Dispose() {
                m_typeDerived = null;
                m_constructor = null;
            }
        }
    }
}
