/*
 * Class-level validator that passes when at least one of the named properties on the validated
 * object holds a non-null value.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Landeza.Shared.ValidatorAttributes
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class AtLeastOnePropertyAttribute : ValidationAttribute
    {
        public AtLeastOnePropertyAttribute(params string[] propertyList) => PropertyList = propertyList;

        private string[] PropertyList { get; set; }

        /// <summary>
        /// Returning the instance makes each applied attribute distinct, so several can sit on one
        /// class.
        /// </summary>
        public override object TypeId => this;

        /// <summary>
        /// Names not found are skipped; an empty list fails.
        /// </summary>
        public override bool IsValid(object value)
        {
            PropertyInfo propInfo = null;
            foreach (var prop in PropertyList)
            {
                propInfo = value.GetType().GetProperty(prop);

                if (propInfo != null && propInfo.GetValue(value, null) != null)
                    return true;
            }

            return false;
        }

    }
}
