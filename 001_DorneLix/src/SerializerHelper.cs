/*
 * Loads a protobuf-net TypeModel from each loaded assembly whose name starts with a given prefix,
 * then routes serialization calls to the first model that defines the type. Models are tried in
 * the order AppDomain.GetAssemblies listed them, so when two models define the same type the
 * earlier one wins.
 */
using System;
using System.IO;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
using System.Reflection;

namespace DorneLix
{
    public class SerializerHelper
    {
        private string m_typeName;
        private List<TypeModel> m_typeModels = new List<TypeModel>();

        /// <summary>
        /// 构造并且实现与协议对应的所有实现的类型
        /// </summary>
        /// <param name="typeName">指定某个类型开头的所有类型的程序集名称</param>
        public SerializerHelper(string typeName)
        {
            m_typeName = typeName;

            //遍历所有的程序集
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                //检查程序集名是不是我们需要的
                string assemblyName = assembly.GetName().Name;
                if (assemblyName.StartsWith(typeName))
                {
                    //需要
                    Type type = assembly.GetType(assemblyName, true);

                    //使用序列化模型的构造函数实现
                    ConstructorInfo constructorInfo = type.GetConstructor(Type.EmptyTypes);
                    m_typeModels.Add(constructorInfo.Invoke(Type.EmptyTypes) as TypeModel);
                }
            }
        }

        public object Deserialize(Stream source, object value, Type type)
        {
            for (int i=0; i<m_typeModels.Count; ++i)
            {
                if (m_typeModels[i].IsDefined(type))
                {
                    return m_typeModels[i].Deserialize(source, value, type);
                }
            }

            // Null here means no loaded model defines the requested type.
            return null;
        }

        public bool Serialize(Stream dest, object value)
        {
            for (int i = 0; i < m_typeModels.Count; ++i)
            {
                if (m_typeModels[i].IsDefined(value.GetType()))
                {
                    m_typeModels[i].Serialize(dest, value);
                    return true;
                }
            }

            // False means nothing was written because no model defines the runtime type of value.
            return false;
        }
    }
}
