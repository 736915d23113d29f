/*
 * Rejects numbers below Min: IsValid does the check, and FormatErrorMessage puts the field name
 * and Min into the base message.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 最小值验证：数值不得小于给定的最小值
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class MinAttribute : ValidationAttribute
    {
        /// <summary>
        /// 最小值
        /// </summary>
        public int Min { get; private set; }

        public MinAttribute(int min)
            : base("The field {0} must be at least {1}.")
        {
            Min = min;
        }

        public override bool IsValid(object value)
        {
            if (value == null)
            {
                // Null passes, so only values that are present are bounded.
                return true;
            }
            // Convert.ToInt64 rounds first, so with Min 5 the value 4.6 becomes 5 and passes,
            // while 4 fails.
            return Convert.ToInt64(value) >= Min;
        }

        public override string FormatErrorMessage(string name)
        {
            return string.Format(ErrorMessageString, name, Min);
        }
    }
}
