using System;
using System.ComponentModel;
using System.Reflection;

namespace Butler2.Helper
{
    public static class EnumHelper
    {
        /// <summary>
        /// Retrieve description of Enum.
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue)
            where T : struct
        {
            Type type = enumerationValue.GetType();
            // The struct constraint also admits non-enum value types, so this check rejects them
            // at runtime.
            if (!type.IsEnum)
            {
                throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] _Attribs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (_Attribs != null && _Attribs.Length > 0)
                {
                    //Pull out the description value
                    return ((DescriptionAttribute)_Attribs[0]).Description;
                }
            }
            //If we have no description attribute, just return the ToString of the enum
            return enumerationValue.ToString();
        }
    }
}
