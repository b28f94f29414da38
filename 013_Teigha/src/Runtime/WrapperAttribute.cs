using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// The main attribute of this assembly that specifies the native
    /// class to be wrapped by a managed class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false, Inherited = true)]
    public sealed class WrapperAttribute : Attribute
    {
        /// <summary>
        /// Name of the native class to be wrapped.
        /// </summary>
        public string WrappedClass
        {
            // Inherited is true, so a derived type without its own attribute reports its base's
            // native class. AllowMultiple is false, so each type names one class.
            get { return m_wrappedClass; }
            set { m_wrappedClass = value; }
        }
        private string m_wrappedClass; // Field to provide the WrappedClass property value.

        /// <summary>
        /// The constructor for the attribute takes the name of the native class to be wrapped as an argument.
        /// </summary>
        /// <param name="wrappedClass">Native class name.</param>
        public WrapperAttribute(string wrappedClass)
        {
            WrappedClass = wrappedClass;
        }
    }
}
