using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.Serialization;

namespace FXED.Classes.Helper
{
    /// <summary>
    /// Lets a project file (.lcfx) bring back only the types an effect is made of: the editor's
    /// own classes, the lists that hold them, and the numbers, colours and pictures in them. Any
    /// other type in the file stops the load with a SerializationException.
    /// </summary>
    public class ProjectBinder : SerializationBinder
    {
        private static readonly Type[] types = { typeof(List<>), typeof(ReadOnlyCollection<>),
            typeof(Bitmap), typeof(Color), typeof(Point), typeof(Size) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);

            if (type == null || !IsProjectType(type))
            {
                throw new SerializationException("A project file can't hold the type " + typeName);
            }

            return type;
        }

        private static bool IsProjectType(Type type)
        {
            if (type.IsArray)
            {
                return IsProjectType(type.GetElementType());
            }

            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                return IsProjectType(type.GetGenericTypeDefinition()) &&
                    Array.TrueForAll(type.GetGenericArguments(), IsProjectType);
            }

            return type.Assembly == typeof(ProjectBinder).Assembly || type.IsPrimitive ||
                type == typeof(string) || Array.IndexOf(types, type) >= 0;
        }
    }
}
