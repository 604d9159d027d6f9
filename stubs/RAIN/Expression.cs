// Stand-in for RAIN AI (RAIN.Representation): an expression field of an action or decision, as
// entered in the tree editor. Holds a variable of the working memory (a bare name such as
// targetVar), a constant (a number, true/false, a quoted string, or a vector "(x, y, z)"), or
// nothing.
using System;
using System.Globalization;
using RAIN.Memory;
using UnityEngine;

namespace RAIN.Representation
{
    public class Expression
    {
        private enum Kind { Empty, Variable, Constant }

        private string mText;
        private Kind mKind;
        private string mVariable;
        private object mConstant;

        /// <summary>The text as entered; setting it parses it. Text of another form leaves the
        /// expression invalid.</summary>
        public string ExpressionAsEntered
        {
            get { return mText; }
            set
            {
                mText = value;
                Parse(value == null ? string.Empty : value.Trim());
            }
        }

        public bool IsValid { get { return mKind != Kind.Empty; } }

        public bool IsVariable { get { return mKind == Kind.Variable; } }

        public bool IsConstant { get { return mKind == Kind.Constant; } }

        public string VariableName { get { return mVariable; } }

        /// <summary>
        /// A variable reads the memory; a constant is converted to T; an empty expression gives
        /// default(T).
        /// </summary>
        public T Evaluate<T>(float deltaTime, RAINMemory memory)
        {
            switch (mKind)
            {
                case Kind.Variable:
                    return memory.GetItem<T>(mVariable);
                case Kind.Constant:
                    return Convert<T>(mConstant);
                default:
                    return default(T);
            }
        }

        private static T Convert<T>(object value)
        {
            if (value is T)
                return (T)value;
            if (typeof(T) == typeof(string))
                return (T)(object)System.Convert.ToString(value, CultureInfo.InvariantCulture);
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
            {
                if (value is string)
                    return (T)Enum.Parse(target, (string)value);
                return (T)Enum.ToObject(target, System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return (T)System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            throw new InvalidCastException(string.Format("expression \"{0}\" is not a {1}", value, typeof(T).Name));
        }

        private void Parse(string text)
        {
            mKind = Kind.Empty;
            mVariable = null;
            mConstant = null;
            if (text.Length == 0)
                return;

            if (text == "true" || text == "false")
            {
                SetConstant(text == "true");
                return;
            }
            if (text.Length >= 2 && (text[0] == '"' || text[0] == '\'') && text[text.Length - 1] == text[0])
            {
                SetConstant(text.Substring(1, text.Length - 2));
                return;
            }
            if (text[0] == '(' && text[text.Length - 1] == ')')
            {
                string[] parts = text.Substring(1, text.Length - 2).Split(',');
                float x, y, z;
                if (parts.Length == 3 && ParseFloat(parts[0], out x) && ParseFloat(parts[1], out y) && ParseFloat(parts[2], out z))
                    SetConstant(new Vector3(x, y, z));
                return;
            }
            int i;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
            {
                SetConstant(i);
                return;
            }
            float f;
            if (ParseFloat(text, out f))
            {
                SetConstant(f);
                return;
            }
            if (IsName(text))
            {
                mKind = Kind.Variable;
                mVariable = text;
            }
        }

        private void SetConstant(object value)
        {
            mKind = Kind.Constant;
            mConstant = value;
        }

        private static bool ParseFloat(string s, out float value)
        {
            s = s.Trim();
            if (s.EndsWith("f") || s.EndsWith("F"))
                s = s.Substring(0, s.Length - 1);
            return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static bool IsName(string s)
        {
            if (!(char.IsLetter(s[0]) || s[0] == '_'))
                return false;
            for (int i = 1; i < s.Length; i++)
            {
                if (!(char.IsLetterOrDigit(s[i]) || s[i] == '_'))
                    return false;
            }
            return true;
        }
    }
}
