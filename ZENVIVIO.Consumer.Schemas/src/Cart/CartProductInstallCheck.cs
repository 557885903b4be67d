/*
 * Groups three kinds of install-check results, each a list written as repeated MSI, Uninstall or
 * UpgradeCode elements directly under this element with no wrapper. The constructor creates all
 * three lists, so callers can add items without null checks. An empty list writes no elements, and
 * items read from XML are added to these lists.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class CartProductInstallCheck
    {
        /// <summary>
        /// Items of one kind are written together in list order, so checks added in mixed order
        /// come out grouped by kind.
        /// </summary>
        private List<CartProductInstallCheckMSI> _mSI;
        private List<CartProductInstallCheckUninstall> _uninstall;
        private List<CartProductInstallCheckUpgradeCode> _upgradeCode;

        public CartProductInstallCheck()
        {
            _upgradeCode = new List<CartProductInstallCheckUpgradeCode>();
            _uninstall = new List<CartProductInstallCheckUninstall>();
            _mSI = new List<CartProductInstallCheckMSI>();
        }

        [XmlElement("MSI", Form=XmlSchemaForm.Unqualified)]
        public List<CartProductInstallCheckMSI> MSI
        {
            get { return _mSI; }
            set { _mSI = value; }
        }

        [XmlElement("Uninstall", Form=XmlSchemaForm.Unqualified)]
        public List<CartProductInstallCheckUninstall> Uninstall
        {
            get { return _uninstall; }
            set { _uninstall = value; }
        }

        [XmlElement("UpgradeCode", Form=XmlSchemaForm.Unqualified)]
        public List<CartProductInstallCheckUpgradeCode> UpgradeCode
        {
            get { return _upgradeCode; }
            set { _upgradeCode = value; }
        }
    }
}
