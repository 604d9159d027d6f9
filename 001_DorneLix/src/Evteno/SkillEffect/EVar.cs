/*
 * Represents a configurable number as either a constant or a blackboard variable name with an
 * integer base and a float scale. Parse turns strings such as "@a(3,2.5)" or "2.5" into an EVar
 * through ParseConstant or ParseNameVariable. ToString writes the canonical form back, and the
 * constructor stores that form in expression. Evaluate computes the number, using the Blackboard
 * only when a name is set. IsEVar checks the same patterns without building an object.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
    /// 以EVar为媒介的魔改魔数系统
    /// 基本用法是在配置中填写如 @a@enemy.x(3,2.5) 这样的魔数变量代替现有魔数，然后在表格同源接口数据同步时动态计算完成计算数值得到原先的魔数效果
    /// 注1：EVar的值由变量名、基数、比例三个因素决定，其计算公式为: value = blackboard[name] * baseValue * baseScale
    /// 注2：变量名和括号是配置者需要格外小心的部分，编辑者必需知道当前动态数值所属的黑板名及基数和比例两个数值
    /// 注3：变量名为空字符串是非法的，会报错提醒，因此空字符串可以看作是一个无效的EVar特征
    
    public class EVar
    {
        public string expression;

        /// <summary>
        /// Group 1 is the variable name. Group 2 is everything after it, which must be empty or
        /// match defValPattern.
        /// </summary>
        private static readonly Regex namePattern       = new Regex (@"@([a-zA-Z0-9_]+)(.*)", RegexOptions.Compiled); // 判定字符串是否为完整的名称类型Evar结构
        /// <summary>
        /// The base must be an integer, while the scale may omit its leading digits: "(3, .5)"
        /// matches, but "(3.0,2)" does not.
        /// </summary>
        private static readonly Regex defValPattern     = new Regex(@"\(([+-]?[0-9]+)\s*,\s*([+-]?[0-9]*\.?[0-9]+)\)", RegexOptions.Compiled); // 判定字符串是否为括号内的单参数缺省值结构（即基数与比例结构）
        private static readonly Regex intPattern        = new Regex(@"^[+-]?[0-9]+$", RegexOptions.Compiled);
        private static readonly Regex floatPattern      = new Regex(@"^[+-]?[0-9]*\.?[0-9]+$", RegexOptions.Compiled);
            
        // 判定字符串是否为一个Evar表达式
        public static bool IsEVar(string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;
            
            // A string without @ is accepted as a constant: floatPattern also matches integers, so
            // "12" and "-0.5" pass, but "1e3" does not.
            if (!str.StartsWith("@"))    // 不以@开头时按常量数值判定
                return floatPattern.IsMatch(str);
            
            var match = namePattern.Match(str);
            if (!match.Success)
                return false;
            
            var tail = match.Groups[2].Value;
            // A bare name such as "@hp" is valid and stands for base 0 and scale 1.
            if (tail.Length <= 0)
                return true;
            
            return defValPattern.IsMatch(tail);
        }

        public string name       { get; private set; }
        public int    baseValue  { get; private set; }
        public float  baseScale  { get; private set; }

        // 生成Evar所需的必要变量
        public EVar () : this (null, 0, 1.0f) {}
        public EVar (string name) : this (name, 0, 1f) {}
        public EVar (int    val) : this (null, val, 1.0f) {}
        /// <summary>
        /// A float constant is stored as base 1 times the scale, so EVar(2.5f) evaluates and prints
        /// as 1 * 2.5 = 2.5.
        /// </summary>
        public EVar (float  val) : this (null, 1,   val) {}
        public EVar (string name, int baseValue, float baseScale)
        {
            this.name      = name;
            this.baseValue = baseValue;
            this.baseScale = baseScale;
            
            // Because ToString runs here, constructing with an empty, non-null name throws.
            this.expression = ToString();
        }

        // 最终运算 返回为float！等价于 blackboard[name] * baseValue * baseScale
        // 如果name为null，则无视blackboard参数，直接返回 baseValue * baseScale
        public float Evaluate (Blackboard blackboard)
        {
            if (this.name == null)
            {
                // A constant ignores the blackboard: EVar(7) gives 7 * 1 = 7, and the blackboard
                // argument may be null.
                return baseValue * baseScale;
            }
            
            var value = blackboard [name];
            // The base and scale are handed to the blackboard value's FloatValue, which does the
            // combining.
            return value.FloatValue (baseValue, baseScale);
        }
        
        // 按照默认格式还原为Evar表达式
        public override string ToString ()
        {
	        // 当没有提供变量名时 返回把基础数据相乘的结果
            if (this.name == null)
	            return (this.baseValue * this.baseScale).ToString();
			
            if (string.IsNullOrEmpty(this.name))
                throw  new Exception ("EVar: name is empty");
            
            // EVar("hp",3,2.5f) prints "@hp(3,2.5)", and EVar("hp") prints "@hp". The scale keeps
            // at most three decimals, so 1.23456 prints as "1.235".
            if (baseValue == 0 && Mathf.Approximately (this.baseScale, 1.0f))
                return string.Format ("@{0}", this.name);
            else
                return string.Format ("@{0}({1},{2:0.###})", this.name, this.baseValue, this.baseScale);
        }
        
        // 解析配置中填写的Evar表达式
        public static EVar Parse (string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                Debug.LogError ("EVar: input is null or empty");
                return null;
            }
            
            string name;
            int    baseValue;
            float  baseScale;
            // The private overloads have already logged any failure, so this only turns failure
            // into null.
            if (Parse (str, out name, out baseValue, out baseScale))
                return new EVar (name, baseValue, baseScale);
            
            return null;
        }

        // 解析拿到具体值
        private static bool Parse (string str, out string name, out int baseValue, out float baseScale)
        {
            name = null;
            baseValue = 0;
            baseScale = 1f;
            
            if (!str.StartsWith("@"))
                return ParseConstant (str, out name, out baseValue, out baseScale);
            
            return ParseNameVariable (str, out name, out baseValue, out baseScale);
        }

        // 解析常量Evar表达式，其模式有Int和Float两种
        // 如果是Int模式则使用原值(对应的baseScale为默认的1)
        // 如果是Float模式则基数为1，比例为浮点数值，由此可得到正确的结果
        private static bool ParseConstant (string str, out string name, out int baseValue, out float baseScale)
        {
            name = null;
            baseValue = 0;
            baseScale = 1f;
            
            // The integer pattern is tried first: "12" gives base 12 and scale 1, and "12.5" gives
            // base 1 and scale 12.5. Invariant culture keeps '.' as the decimal separator on every
            // locale.
            if (intPattern.IsMatch(str))
            {
                baseValue = int.Parse (str);
                return true;
            }
            
            if (floatPattern.IsMatch (str))
            {
                baseValue = 1;
                baseScale = float.Parse (str, NumberStyles.Float, CultureInfo.InvariantCulture);
                return true;
            }
            
            Debug.LogError ("EVar: failed to parse constant: " + str);
            return false;
        }

        // 解析以名称为标头的Evar表达式，其包括名称和缺省的基数及比例两部分
        private static bool ParseNameVariable (string str, out string name, out int baseValue, out float baseScale)
        {
            name = null;
            baseValue = 0;
            baseScale = 1f;
                
            var match = namePattern.Match(str);
            if (!match.Success)
            {
                Debug.LogError ("EVar: failed to parse name: " + str);
                return false;
            }
                
            name = match.Groups[1].Value;
            
            var tail = match.Groups[2].Value;
            if (tail.Length > 0)
            {
                match = defValPattern.Match (tail);
                if (!match.Success)
                {
                    Debug.LogError ("EVar: failed to parse default values: " + str);
                    return false;
                }
                
                // For "@a(3,2.5)" this yields name "a", base 3 and scale 2.5. int.Parse throws
                // OverflowException for digit strings outside the int range.
                baseValue = int.Parse (match.Groups[1].Value);
                baseScale = float.Parse (match.Groups[2].Value, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            
            return true;
        }
    }
}
