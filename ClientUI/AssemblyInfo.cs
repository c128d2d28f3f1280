using System;
using System.Reflection;
namespace ClientUI {
    public class AssemblyInfo {
        private Type myType;
        public AssemblyInfo() {
            myType = typeof(Program);
        }
        public string Product {
            get {
                Type attributeType = typeof(AssemblyProductAttribute);
                object[] attributes = myType.Assembly.GetCustomAttributes(attributeType, false);
                AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)attributes[0];
                return productAttribute.Product;
            }
        }
        public string Title {
            get {
                Type attributeType = typeof(AssemblyTitleAttribute);
                object[] attributes = myType.Assembly.GetCustomAttributes(attributeType, false);
                AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                return titleAttribute.Title;
            }
        }
        public string Version {
            get {
                return myType.Assembly.GetName().Version.ToString();
            }
        }
    }
}
