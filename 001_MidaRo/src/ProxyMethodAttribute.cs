/*
 * Marks a method at most once and keeps the attribute's Type object in the static Type field.
 */
using System;

namespace MidaRo
{
    // The attribute to use
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ProxyMethodAttribute : Attribute
    {
        public ProxyMethodAttribute()
        {
        }
        public static readonly Type Type = typeof(ProxyMethodAttribute);
    }
}
