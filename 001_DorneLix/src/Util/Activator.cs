/*
 * Creates objects from type names by reflection. Names resolve in one assembly, found by name on
 * first use (Assembly-CSharp by default, the executing assembly if the name is null), and get the
 * ns prefix when one is set. Each resolved type's public parameterless constructor is cached under
 * the bare name, so later GetType and Create calls skip the search.
 */
using System.Reflection;
using System;
using System.Collections.Generic;

namespace DorneLix.Util {
    public class Activator {
        //--------------------------------------------------------------------
        public String ns { get; set; }

        public String assemblyName {
            get { return m_assemblyName; }
            set { m_assemblyName = value; }
        }

        //--------------------------------------------------------------------
        string m_assemblyName = "Assembly-CSharp";

        Assembly assembly {
            get {
                if (m_assembly == null) {
                    if (assemblyName != null) {
                        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                            // String.Compare is case-sensitive here, so the name must match in
                            // case.
                            if (String.Compare(assembly.GetName().Name, assemblyName) == 0) {
                                m_assembly = assembly;
                                break;
                            }
                        }
                        if (m_assembly == null) {
                            // Thrown on first access; m_assembly stays null, so the next access
                            // searches again.
                            throw new Exception("couldn't locate an assembly named " + assemblyName);
                        }
                    } else {
                        m_assembly = Assembly.GetExecutingAssembly();
                    }
                }
                return m_assembly;
            }
        }
        /// <summary>
        /// Once found, the assembly is kept, so later assemblyName changes have no effect.
        /// </summary>
        Assembly m_assembly;

        public Type GetType(String typeName) {
            ConstructorInfo ctor = this.Ctor(typeName);
            // Types without a public parameterless constructor report null here even when they
            // exist.
            return ctor == null ? null : ctor.DeclaringType;
        }

        public Object Create(String typeName) {
            ConstructorInfo ctor = this.Ctor(typeName);
            if (ctor != null) {
                return ctor.Invoke(null);
            }
            return null;
        }

        public T Create<T>(String typeName) {
            // A null result throws on this cast when T is a value type.
            return (T)Create(typeName);
        }

        Dictionary<String, ConstructorInfo> m_ctors = new Dictionary<String, ConstructorInfo>();

        ConstructorInfo Ctor(String typeName) {
            ConstructorInfo constructorInfo;
            if (!m_ctors.TryGetValue(typeName, out constructorInfo)) {
                Type type;
                if (ns == null) {
                    type = assembly.GetType(typeName);
                } else {
                    // With ns "Game" and name "Hero" this looks up "Game.Hero".
                    type = assembly.GetType(ns + '.' + typeName);
                }
               

                if (type != null) {
                    constructorInfo = type.GetConstructor(new Type[0]);

                    if (constructorInfo != null) {
                        // The key is the bare name without ns, so changing ns after a lookup still
                        // returns the old constructor; misses are not cached and are searched
                        // again on each call.
                        m_ctors.Add(typeName, constructorInfo);
                    }
                }
            }
            return constructorInfo;
        }
    } // Activator
} // namespace DorneLix.Util
