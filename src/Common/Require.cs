using System;

namespace WordTutor.Common
{
    /// <summary>
    /// Provides a fluent interface to assist with ensuring that an argument is not null.
    /// </summary>
    /// <example>
    /// Parameters used in C# 3.0 extension methods are basically normal parameters but 
    /// with some extra flair. The value to be checked is also known about so the 
    /// code becomes obvious and clean:
    /// 
    /// class Person
    /// {
    ///   public string Name
    ///   {
    ///     get;
    ///     set;
    ///   }
    ///   public void Validate()
    ///   {
    ///     Name.MustNotBeEmpty("Name", "'Name' cannot be null or empty");
    ///   }
    /// }
    /// </example>
    public static class Require
    {
        #region Public Methods
        /// <summary>Checks the parameter value: must not be a null value.</summary>
        /// <remarks>Remember to call this method with the parameters in the correct order:
        /// value.MustNotBeNull("value");
        /// </remarks>
        /// <param name="value">The value to be check.</param>
        /// <param name="parameter">The parameter name.</param>
        /// <param name="diagnostic">A diagnostic message.</param>
        /// <exception cref="ArgumentNullException">Thrown when the value is null.</exception>
        public static void MustNotBeNull(this object value, string parameter, string diagnostic)
        {
            // Being an extension on object, this can be called on a null reference without itself
            // throwing NullReferenceException.
            if (value == null)
            {
                throw new ArgumentNullException(parameter, diagnostic);
            }
        }
        /// <summary>Checks the parameter value: must not be a null or empty.</summary>
        /// <remarks>Remember to call this method with the parameters in the correct order:
        /// value.MustNotBeEmpty("value");
        /// </remarks>
        /// <param name="value">The value to be check.</param>
        /// <param name="parameter">The parameter name.</param>
        /// <param name="diagnostic">A diagnostic message.</param>
        /// <exception cref="ArgumentNullException">Thrown when the value is null or empty.</exception>
        public static void MustNotBeEmpty(this string value, string parameter, string diagnostic)
        {
            // Whitespace-only strings pass this check; only null and the zero-length string are
            // rejected.
            if (string.IsNullOrEmpty(value))
            {
                // ArgumentNullException is thrown for an empty string as well as a null, so
                // callers catching ArgumentException still catch both.
                throw new ArgumentNullException(parameter, diagnostic);
            }
        }
        #endregion
    }
}
