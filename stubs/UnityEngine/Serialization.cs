// Part of the stand-in engine: as Unity's serializer does, a new component or ScriptableObject gets
// empty values in its null serialized fields (strings, arrays, lists, [Serializable] classes such
// as UnityEvents and AnimationCurves), public fields and [SerializeField] private ones alike.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Serialization
    {
        /// <summary>
        /// Nested serializable objects are filled only seven levels deep here; Unity's serializer
        /// goes ten levels before it stops and warns.
        /// </summary>
        const int MaxDepth = 7;

        public static void Fill(object target) { Fill(target, 0); }

        static void Fill(object target, int depth)
        {
            for (var t = target.GetType(); t != null && t.Assembly != typeof(Serialization).Assembly; t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    var value = f.GetValue(target);
                    if (value == null)
                    {
                        value = Empty(f.FieldType, depth);
                        if (value != null) f.SetValue(target, value);
                    }
                    else if (Serializable(f.FieldType) && depth < MaxDepth)
                    {
                        Fill(value, depth + 1);
                    }
                }
            }
        }

        static bool Serializable(Type type)
        {
            return type.IsClass && !type.IsAbstract && type.IsSerializable && !typeof(Object).IsAssignableFrom(type)
                && !typeof(Delegate).IsAssignableFrom(type) && (type.Namespace == null || !type.Namespace.StartsWith("System"));
        }

        static object Empty(Type type, int depth)
        {
            if (type == typeof(string)) return "";
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
            if (!Serializable(type) || depth >= MaxDepth || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            var value = Activator.CreateInstance(type, true);
            Fill(value, depth + 1);
            return value;
        }
    }
}
