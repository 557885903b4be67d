using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart64
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Cart64
{
    private List<Cart64DoesNetworkComponentExist> _doesNetworkComponentExist;

    private List<Cart64RemoveNetworkComponent> _removeNetworkComponent;

    private List<Cart64Log> _log;

    private List<Cart64DoesDeviceExist> _doesDeviceExist;

    private List<Cart64RemoveDevice> _removeDevice;

    private List<Cart64StopProcess> _stopProcess;

    public Cart64()
    {
        this._stopProcess = new List<Cart64StopProcess>();
        this._removeDevice = new List<Cart64RemoveDevice>();
        this._doesDeviceExist = new List<Cart64DoesDeviceExist>();
        this._log = new List<Cart64Log>();
        this._removeNetworkComponent = new List<Cart64RemoveNetworkComponent>();
        this._doesNetworkComponentExist = new List<Cart64DoesNetworkComponentExist>();
    }

    [System.Xml.Serialization.XmlElementAttribute("DoesNetworkComponentExist")]
    public List<Cart64DoesNetworkComponentExist> DoesNetworkComponentExist {
        get {
            return this._doesNetworkComponentExist;
        }
        set {
            this._doesNetworkComponentExist = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("RemoveNetworkComponent")]
    public List<Cart64RemoveNetworkComponent> RemoveNetworkComponent {
        get {
            return this._removeNetworkComponent;
        }
        set {
            this._removeNetworkComponent = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Log")]
    public List<Cart64Log> Log {
        get {
            return this._log;
        }
        set {
            this._log = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("DoesDeviceExist")]
    public List<Cart64DoesDeviceExist> DoesDeviceExist {
        get {
            return this._doesDeviceExist;
        }
        set {
            this._doesDeviceExist = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("RemoveDevice")]
    public List<Cart64RemoveDevice> RemoveDevice {
        get {
            return this._removeDevice;
        }
        set {
            this._removeDevice = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("StopProcess")]
    public List<Cart64StopProcess> StopProcess {
        get {
            return this._stopProcess;
        }
        set {
            this._stopProcess = value;
        }
    }
}
}
