/*
 * Converts objects to and from a MyJson node tree by reflecting over the public instance fields
 * declared directly on each type. Supported values are bool, string, EVar, enums, numeric
 * primitives and char, classes marked with the nested attribute, and List<T> of any of these.
 * Prepare walks the same type graph and fills null strings, EVars, marked objects and lists with
 * empty instances. DeserializeObject runs Prepare on each new object before copying JSON values
 * over it, so fields absent from the JSON end up empty rather than null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

namespace DorneLix.Evteno.SkillEffect
{
    public static class EffectSerializer
    {
        /// <summary>
        /// Exists looks the attribute up with inherit false, so a subclass of a marked class is
        /// only supported if it carries the mark itself.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
        public sealed class SerializableAttribute : Attribute
        {
            public SerializableAttribute() { }

            public static bool Exists(Type type)
            {
                return type.GetCustomAttributes(typeof(SerializableAttribute), false).Length > 0;
            }
        }

        /// <summary>
        /// bool is not in this set and is handled on its own; decimal is in neither, so it is
        /// unsupported.
        /// </summary>
        public static bool IsPrimitiveType(Type t)
        {
            return t == typeof(short) || t == typeof(ushort) || t == typeof(int) || t == typeof(uint) || t == typeof(long) ||
                t == typeof(ulong) || t == typeof(float) || t == typeof(double) || t == typeof(byte) || t == typeof(sbyte) ||
                t == typeof(char);
        }

        /// <summary>
        /// The check recurses through list element types, so List&lt;List&lt;int&gt;&gt; passes
        /// when the inner List&lt;int&gt; and then int pass.
        /// </summary>
        public static bool SupportedType(Type t)
        {
            if (t == typeof(bool) || t == typeof(string) || t == typeof(EVar) || t.IsEnum || IsPrimitiveType(t))
                return true;

            if (SerializableAttribute.Exists(t))
                return true;

            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type[] ts = t.GetGenericArguments();
                if (ts.Length == 1 && SupportedType(ts[0]))
                    return true;
            }

            return false;
        }

        public static T Prepare<T>(T inst)
        {
            return (T)Prepare(typeof(T), inst);
        }

        /// <summary>
        /// Marked objects and lists are filled in place and returned; any other type comes back
        /// unchanged, so a null field of an unsupported class stays null.
        /// </summary>
        public static object Prepare(Type type, object inst)
        {
            if (type == typeof(string))
                return (inst == null ? string.Empty : inst);

            if (type == typeof(EVar))
                return (inst == null ? new EVar() : inst);

            if (SerializableAttribute.Exists(type))
                return PrepareObject(type, inst);

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return PrepareList(type, (IList)inst);

            return inst;
        }

        static object PrepareObject(Type type, object inst)
        {
            // Creating the instance needs a public parameterless constructor.
            if (inst == null)
                inst = Activator.CreateInstance(type);

            // With DeclaredOnly, fields inherited from a base class are never prepared, serialized
            // or deserialized.
            FieldInfo[] fs = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);

            for (int i = 0; i < fs.Length; i++)
            {
                FieldInfo f = fs[i];
                object obj = Prepare(f.FieldType, f.GetValue(inst));
                // A null result means there was nothing to fill, so the field keeps its current
                // value.
                if (obj != null)
                    f.SetValue(inst, obj);
            }
            return inst;
        }

        static object PrepareList(Type type, IList list)
        {
            Type[] ts = type.GetGenericArguments();
            if (ts.Length == 1)
            {
                if (list == null)
                    list = (IList)Activator.CreateInstance(type);

                for (int i = 0; i < list.Count; i++)
                {
                    // Each element is replaced by its prepared form, so a null entry in a
                    // List<string> becomes an empty string.
                    list[i] = Prepare(ts[0], list[i]);
                }
            }
            return list;
        }

        public static string SerializeToString(object inst)
        {
            MyJson.IJsonNode jsonObject = Serialize(inst);

            StringBuilder sb = new StringBuilder();
            // The number format is static state held only for this call, so numbers print with at
            // most three decimals, for example 1.23456 as 1.235.
            MyJson.JsonNode_ValueNumber.format = "0.###";
            jsonObject.ConvertToString(sb);
            MyJson.JsonNode_ValueNumber.format = null;

            return sb.ToString();
        }

        public static MyJson.IJsonNode Serialize(object inst)
        {
            if (inst == null)
                return null;

            Type type = inst.GetType();
            // The runtime type is checked, not the declared one, so a List<object> is unsupported
            // and yields null.
            if (!SupportedType(type))
                return null;

            if (type == typeof(bool))
                return new MyJson.JsonNode_ValueNumber((bool)inst);

            if (type == typeof(string))
                return new MyJson.JsonNode_ValueString((string)inst);

            if (type.IsEnum)
                return new MyJson.JsonNode_ValueString(Enum.GetName(type, inst));

            if (IsPrimitiveType(type))
                return new MyJson.JsonNode_ValueNumber(type == typeof(char) ? (double)(char)inst : Convert.ToDouble(inst));

            if (type == typeof(EVar))
                return new MyJson.JsonNode_ValueString(inst.ToString());

            if (SerializableAttribute.Exists(type))
                return SerializeObject(inst);

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return SerializeList((IList)inst);

            return null;
        }

        static MyJson.IJsonNode SerializeObject(object inst)
        {
            Type type = inst.GetType();
            FieldInfo[] fields = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
            MyJson.JsonNode_Object jsonObject = new MyJson.JsonNode_Object();

            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                MyJson.IJsonNode jsonField = Serialize(field.GetValue(inst));
                // Null or unsupported field values are left out of the object, and the reader then
                // keeps the prepared default for them.
                if (jsonField != null)
                    jsonObject.SetDictValue(field.Name, jsonField);
            }

            return jsonObject;
        }

        static MyJson.JsonNode_Array SerializeList(IList list)
        {
            MyJson.JsonNode_Array ja = new MyJson.JsonNode_Array();

            for (int i = 0; i < list.Count; i++)
            {
                // Unlike object fields, null elements stay as entries, so element positions are
                // kept.
                ja.AddArrayValue(Serialize(list[i]));
            }

            return ja;
        }

        public static T Deserialize<T>(string json) where T : class, new()
        {
            return (T)Deserialize(typeof(T), MyJson.Parse(json));
        }

        public static object Deserialize(Type type, string json)
        {
            return Deserialize(type, MyJson.Parse(json));
        }

        static object Deserialize(Type type, MyJson.IJsonNode jsonObject)
        {
            // Each case needs the node type to match as well as the target type; a mismatch falls
            // through and usually ends in null.
            if (type == typeof(bool) && jsonObject.type == MyJson.jsontype.NUMBER)
                return jsonObject.AsBool();

            if (type == typeof(string) && jsonObject.type == MyJson.jsontype.STRING)
                return jsonObject.AsString();

            if (type.IsEnum && jsonObject.type == MyJson.jsontype.STRING)
                return Enum.Parse(type, jsonObject.AsString());

            if (IsPrimitiveType(type) && jsonObject.type == MyJson.jsontype.NUMBER)
                return type == typeof(char) ? Convert.ToChar(Convert.ToUInt16(jsonObject.AsDouble())) : Convert.ChangeType(jsonObject.AsDouble(), type);

            // This is the only branch that does not check the node type.
            if (type == typeof(EVar))
                return EVar.Parse(jsonObject.ToString());

            if (SerializableAttribute.Exists(type) && jsonObject.type == MyJson.jsontype.OBJECT)
                return DeserializeObject(type, jsonObject);

            // Any array node goes here whatever the target type; DeserializeList returns null
            // unless the target is a List<T>.
            if (jsonObject.type == MyJson.jsontype.ARRAY)
                return DeserializeList(type, jsonObject.AsList());

            return null;
        }

        static object DeserializeObject(Type type, MyJson.IJsonNode jsonObject)
        {
            object obj = Prepare(type, Activator.CreateInstance(type));
            IDictionary<string, MyJson.IJsonNode> dict = jsonObject.asDict();
            foreach (KeyValuePair<string, MyJson.IJsonNode> item in dict)
            {
                string key = item.Key;
                MyJson.IJsonNode value = item.Value;
                // Matching is case-sensitive, and keys with no declared public field are ignored.
                FieldInfo field = type.GetField(key, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    Type fieldType = field.FieldType;
                    object v = Deserialize(fieldType, value);
                    if (v != null)
                        field.SetValue(obj, v);
                }
            }
            return obj;
        }

        static object DeserializeList(Type type, IList<MyJson.IJsonNode> jsonList)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type[] ts = type.GetGenericArguments();
                if (ts.Length == 1)
                {
                    IList list = (IList)Activator.CreateInstance(type);
                    for (int i = 0; i < jsonList.Count; i++)
                    {
                        // Each element result is added as it is, null included, so list positions
                        // match the JSON array.
                        list.Add(Deserialize(ts[0], jsonList[i]));
                    }
                    return list;
                }
            }
            return null;
        }
    }
}
