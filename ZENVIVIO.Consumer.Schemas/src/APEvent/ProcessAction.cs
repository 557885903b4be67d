/*
 * Records one action as four attributes: a numeric action type, source and target names, and
 * whether it was remediated. The constructor values match every DefaultValue, so a new instance
 * writes no attributes, and missing attributes read back as 0, "" and false.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.APEvent
{
    /// <summary>
    /// With no XmlType attribute, its XML type name is the class name, ProcessAction.
    /// </summary>
    [Serializable, DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.0.0.285")]
    public class ProcessAction
    {
        private uint _actionType;
        private string _sourceName;
        private string _targetName;
        private bool _wasRemediated;

        public ProcessAction()
        {
            _actionType = 0u;
            _sourceName = "";
            _targetName = "";
            _wasRemediated = false;
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint ActionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string SourceName
        {
            get { return _sourceName; }
            set { _sourceName = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string TargetName
        {
            get { return _targetName; }
            set { _targetName = value; }
        }

        [XmlAttribute, DefaultValue(false)]
        public bool WasRemediated
        {
            get { return _wasRemediated; }
            set { _wasRemediated = value; }
        }
    }
}
