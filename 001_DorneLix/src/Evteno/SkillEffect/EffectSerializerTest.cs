/*
 * A Unity component that builds a sample object and round-trips it through EffectSerializer from
 * its context menu. Example holds each kind of field the serializer is tried on: scalars, enums, a
 * nested serializable class, lists and EVar values, plus fields left null. Generate fills the
 * object with known data. Serialize logs the string form. Deserialize reads that string back and
 * logs whether Equals finds the two objects equal.
 */
namespace DorneLix.Evteno.SkillEffect
{
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;

    public class EffectSerializerTest : MonoBehaviour
    {
        [EffectSerializer.SerializableAttribute]
        public class Example
        {
            public TestEnum enum_field;

            [EffectSerializer.SerializableAttribute]
            public class Group
            {
                public int key;
                public float val;
                public List<float> list = new List<float>();

                public override int GetHashCode()
                {
                    return base.GetHashCode();
                }

                /// <summary>
                /// Equal when key and list match and val is exactly equal; list items are compared
                /// with float Equals.
                /// </summary>
                public override bool Equals(object obj)
                {
                    if (obj == null || obj.GetType() != this.GetType())
                        return false;

                    Group o = obj as Group;
                    return key == o.key && val == o.val
                            && CompareList<float>(list, o.list);
                }
            }
            public Group none_group;

            public List<float> none_list;

            public class OtherGroup
            {
                public int i1;
                public int i2;
            }
            public OtherGroup other_group;

            public int int_1 = 1;

            public bool bool_1 = true;

            public float float_1 = 2.2f;

            public string string_1 = "hello";

            public Group group_1 = new Group();

            public List<float> float_list = new List<float>();

            public List<string> string_list = new List<string>();

            public List<Group> group_list = new List<Group>();

            public List<TestEnum> enum_list = new List<TestEnum>();

            public EVar evar1 = new EVar("test_evar1");
            public EVar evar2 = new EVar("test_evar2", 1, 2);

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Compares the scalar fields, group_1, float_list, string_list, group_list and both
            /// EVars; float_1 uses a tolerance, and the rest use exact or element-wise Equals.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null || obj.GetType() != this.GetType())
                    return false;

                Example o = obj as Example;

                return int_1 == o.int_1 && bool_1 == o.bool_1
                        && CompareFloat(float_1, o.float_1) && string_1 == o.string_1
                        && group_1.Equals(o.group_1) && CompareList<float>(float_list, o.float_list)
                        && CompareList<string>(string_list, o.string_list)
                        && CompareList<Group>(group_list, o.group_list)
                        && CompareEVar(evar1, o.evar1)
                        && CompareEVar(evar2, o.evar2);
            }

            /// <summary>
            /// Tolerance of 0.0001: 2.2 and 2.20005 count as equal, while 2.2 and 2.2002 do not.
            /// </summary>
            public static bool CompareFloat(float left, float right)
            {
                return Mathf.Abs(left - right) < 0.0001f;
            }

            /// <summary>
            /// Two EVars match on name, baseValue and baseScale.
            /// </summary>
            public static bool CompareEVar(EVar left, EVar right)
            {
                return left.name == right.name && left.baseValue == right.baseValue && left.baseScale == right.baseScale;
            }

            /// <summary>
            /// Lists of different lengths differ; otherwise each pair is compared with Equals,
            /// which for Group is the override above.
            /// </summary>
            public static bool CompareList<T>(IList<T> left, IList<T> right)
            {
                if (left.Count != right.Count)
                    return false;

                for (int i = 0; i < left.Count; ++i)
                {
                    if (!left[i].Equals(right[i]))
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Known data: group_1 has key 6, val 7.7 and list 0 to 4; float_list is 0, 10, 20, 30,
            /// 40; string_list is "0" to "4"; group i has key i*10, val i*10+1 and list 0 to 4, so
            /// group 2 has key 20 and val 21.
            /// </summary>
            public static Example Generate()
            {
                Example e = new Example();
                e.group_1.key = 6;
                e.group_1.val = 7.7f;
                for (int i = 0; i < 5; ++i)
                    e.group_1.list.Add(i);

                for (int i = 0; i < 5; ++i)
                {
                    e.float_list.Add(i * 10);
                    e.string_list.Add(i.ToString());

                    Group g = new Group { key = i * 10, val = i * 10 + 1 };
                    for (int j = 0; j < 5; ++j)
                        g.list.Add(j);
                    e.group_list.Add(g);
                }

                e.enum_list.Add(TestEnum.A);
                e.enum_list.Add(TestEnum.B);
                e.enum_list.Add(TestEnum.C);

                return e;
            }
        }

        public enum TestEnum
        {
            A,
            B,
            C,
        }

        [ContextMenu("Test")]
        void Test()
        {
            // Converts an enum value to a double through int and back with Enum.ToObject, then
            // logs the recovered enum value.
            EffectBase.Aspect e = EffectBase.Aspect.Positive;
            double d = (int)e;
            Debug.Log(System.Enum.ToObject(e.GetType(), (int)d));
        }

        [ContextMenu("Serialize")]
        void Serialize()
        {
            var e = Example.Generate();
            // The result of Prepare replaces e, so the object that gets serialized is the one
            // Prepare returns.
            e = EffectSerializer.Prepare(e);
            Debug.Log(EffectSerializer.SerializeToString(e));
        }

        [ContextMenu("Deserialize")]
        void Deserialize()
        {
            var e = Example.Generate();
            e = EffectSerializer.Prepare(e);
            var json = EffectSerializer.SerializeToString(e);

            var e2 = EffectSerializer.Deserialize<Example>(json);
            // Compares the deserialized copy with the prepared object through Example.Equals.
            Debug.Log("Equal: " + e2.Equals(e));
        }
    }
}
