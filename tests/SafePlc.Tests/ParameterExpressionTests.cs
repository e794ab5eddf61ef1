using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using SafePLC.MVVM.Model;
using Xunit;

namespace SafePlc.Tests
{
    // A function block's parameter given as an expression of other parameters ({name}) is
    // evaluated by 100's expression parser, as the code of the parameter's value function is.
    public class ParameterExpressionTests
    {
        [Fact]
        public void AnExpressionOfParametersIsEvaluatedToTheParametersType()
        {
            string error = "";
            var inputs = new Dictionary<string, object>();
            var code = ReturnInstruction.Parse(XDocument.Parse("<Return>{IDP_Count}*2+1</Return>").Root, inputs, ref error);
            Assert.True(inputs.ContainsKey("IDP_Count"));   // parsing names the parameters it reads

            inputs["IDP_Count"] = 4;
            inputs["Acc"] = 0;   // an int function's accumulator: the result is cast to int
            object value = code.Evaluate(inputs, ref error);
            Assert.True(string.IsNullOrEmpty(error), error);
            Assert.Equal(9, value);
        }

        [Fact]
        public void AParameterThatIsNoNumberIsReported()
        {
            string error = "";
            var inputs = new Dictionary<string, object>();
            var code = ReturnInstruction.Parse(XDocument.Parse("<Return>{IDP_Name}+1</Return>").Root, inputs, ref error);
            inputs["IDP_Name"] = "motor";
            inputs["Acc"] = 0;
            Assert.Equal(1, code.Evaluate(inputs, ref error));
            Assert.Contains("IDP_Name", error);
        }

        [Fact]
        public void ADescriptionNamedOnItsOwnIndentedLineIsWrittenToTheExport()
        {
            string error = "";
            var inputs = new Dictionary<string, object>();
            var code = WriteDescriptionToPeXmlInstruction.Parse(XDocument.Parse("<WriteDescriptionToPeXml Value=\"SMX 100\">\n    DeviceName\n</WriteDescriptionToPeXml>").Root, inputs, ref error);
            var doc = new XmlDocument();
            var device = doc.CreateElement("Device");
            device.AppendChild(doc.CreateElement("Description"));
            inputs["XmlDocument"] = doc;
            inputs["ParentXmlElement"] = device;

            code.Evaluate(inputs, ref error);
            Assert.Equal("SMX 100", device["Description"]["DeviceName"].InnerText);
        }
    }
}
