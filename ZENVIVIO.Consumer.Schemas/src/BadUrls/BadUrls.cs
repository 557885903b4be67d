/*
 * Wraps a list of strings written as repeated BadUrl elements directly under the root, with no
 * wrapper element; an empty list produces a root with no children.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.BadUrls
{
    [Serializable, XmlRoot(Namespace="", IsNullable=false), XmlType(AnonymousType=true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.0.0.285")]
    public class BadUrls
    {
        private List<string> _badUrl;

        public BadUrls()
        {
            // The list is created here so BadUrl is never null for callers, and deserialized
            // entries are added to it.
            _badUrl = new List<string>();
        }

        [XmlElement("BadUrl")]
        public List<string> BadUrl
        {
            get { return _badUrl; }
            set { _badUrl = value; }
        }
    }
}
