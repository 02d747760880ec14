// Stand-in for Boo's runtime (Boo.Lang.Runtime.RuntimeServices), which no registry serves.
// Only the members the project's scripts call, doing the work by reflection.
using System;
using System.Linq;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object GetProperty(object target, string name)
        {
            var type = target.GetType();
            var property = type.GetProperty(name);
            return property != null ? property.GetValue(target) : type.GetField(name).GetValue(target);
        }

        public static object Invoke(object target, string name, object[] args)
        {
            var method = target.GetType().GetMethods().First(m => m.Name == name && Takes(m.GetParameters(), args));
            return method.Invoke(target, args);
        }

        static bool Takes(System.Reflection.ParameterInfo[] parameters, object[] args)
        {
            if (parameters.Length != args.Length) return false;
            for (int i = 0; i < args.Length; i++)
                if (args[i] != null && !parameters[i].ParameterType.IsInstanceOfType(args[i])) return false;
            return true;
        }

        /// <summary>
        /// Only addition and subtraction are handled here; any other operator throws
        /// NotSupportedException, unlike Boo's runtime, which also takes operators such as
        /// multiplication. The result is double if either side is double, else float if either is
        /// float, else Int32.
        /// </summary>
        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            int sign = operatorName switch
            {
                "op_Addition" => 1,
                "op_Subtraction" => -1,
                _ => throw new NotSupportedException(operatorName)
            };
            if (lhs is double || rhs is double)
                return Convert.ToDouble(lhs) + sign * Convert.ToDouble(rhs);
            if (lhs is float || rhs is float)
                return Convert.ToSingle(lhs) + sign * Convert.ToSingle(rhs);
            return Convert.ToInt32(lhs) + sign * Convert.ToInt32(rhs);
        }

        public static int UnboxInt32(object value) => Convert.ToInt32(value);

        public static float UnboxSingle(object value) => Convert.ToSingle(value);

        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (IsNumber(lhs) && IsNumber(rhs))
                return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return Equals(lhs, rhs);
        }

        static bool IsNumber(object value) => value is int or float or double or long or short or byte or decimal;
    }
}
