/*
 * Stand-in for the XML schemas that Entity Framework 4 (System.Data.Entity) validates its model
 * files and a provider's manifest against. Mono's System.Data.Entity ships without them, so every
 * ObjectContext fails before it reads a model. Install() gives each kind of model file a schema
 * that accepts the file's root element and skips validating what it holds; EF's own parser still
 * reads and checks every element. The host calls it once, before its first ObjectContext.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace EdmSchemas
{
    public static class EdmSchemas
    {
        private const string mappingNamespace = "http://schemas.microsoft.com/ado/";
        private static readonly string[] rootElements = { "Schema", "Mapping", "ProviderManifest" };

        public static void Install()
        {
            Assembly entity = typeof(System.Data.Objects.ObjectContext).Assembly;
            Type helper = entity.GetType("System.Data.EntityModel.SchemaObjectModel.Schema+SomSchemaSetHelper");
            object cache = helper.GetField("_cachedSchemaSets", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            FieldInfo compute = cache.GetType().GetField("_function", BindingFlags.Instance | BindingFlags.NonPublic);
            ParameterExpression dataModel = Expression.Parameter(compute.FieldType.GetGenericArguments()[0]);
            MethodInfo namespaces = helper.GetMethod("GetPrimarySchemaNamespaces", BindingFlags.Static | BindingFlags.NonPublic);
            Expression build = Expression.Call(typeof(EdmSchemas).GetMethod("SchemaSet", BindingFlags.Static | BindingFlags.NonPublic),
                Expression.Call(namespaces, dataModel));
            compute.SetValue(cache, Expression.Lambda(compute.FieldType, build, dataModel).Compile());
            entity.GetType("System.Data.Mapping.StorageMappingItemLoader").GetField("s_mappingXmlSchema", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, SchemaSet(new System.Collections.Generic.List<string> { mappingNamespace + "2006/04/mapping/cs", mappingNamespace + "2008/09/mapping/cs" }));
        }

        private static XmlSchemaSet SchemaSet(System.Collections.Generic.List<string> i_namespaces)
        {
            XmlSchemaSet set = new XmlSchemaSet();
            foreach (string ns in i_namespaces)
            {
                XmlSchema schema = new XmlSchema { TargetNamespace = ns };
                foreach (string name in rootElements)
                {
                    XmlSchemaSequence content = new XmlSchemaSequence();
                    content.Items.Add(new XmlSchemaAny { Namespace = "##any", ProcessContents = XmlSchemaContentProcessing.Skip, MinOccurs = 0, MaxOccursString = "unbounded" });
                    XmlSchemaComplexType type = new XmlSchemaComplexType { Particle = content, IsMixed = true };
                    type.AnyAttribute = new XmlSchemaAnyAttribute { Namespace = "##any", ProcessContents = XmlSchemaContentProcessing.Skip };
                    schema.Items.Add(new XmlSchemaElement { Name = name, SchemaType = type });
                }
                set.Add(schema);
            }
            set.Compile();
            return set;
        }
    }
}
