/*
 * Attaches a name, display index, optional color and a flag to a property; the constructor fixes
 * name and index, while ShowColor and IsRequir are given as named arguments where the attribute is
 * applied.
 */
using System;

namespace torvaLorApi
{
    /// <summary>
    /// AllowMultiple is left at its default of false, so a property takes at most one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class ValidPropertyAttribute : Attribute
    {
        private string _propertyName;
        private int _showIndex;
        private string _showColor;
        public ValidPropertyAttribute(string propertyName, int showIndex)
        {
            this._propertyName = propertyName;
            this._showIndex = showIndex;
        }
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }
        public int ShowIndex
        {
            get
            {
                return _showIndex;
            }
        }

        /// <summary>
        /// Stays null unless set as a named argument.
        /// </summary>
        public string ShowColor
        {
            get
            {
                return _showColor;
            }
            set
            {
                this._showColor = value;
            }
        }
        public bool IsRequir { get; set; }
    }
}
