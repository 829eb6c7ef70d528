/*
 * Single-use class attribute; the static Type field holds typeof(ProxyClassAttribute) so callers
 * can reuse it directly.
 */
using System;

namespace MidaRo
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false)  
	]
    public class ProxyClassAttribute : System.Attribute
    {
        public ProxyClassAttribute()
        {
        }

        public static readonly Type Type = typeof(ProxyClassAttribute);

    }
}
