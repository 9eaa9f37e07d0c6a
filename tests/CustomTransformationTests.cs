/*
 * Tests the component by building an Account whose every field holds its own text, running
 * Transform, and checking that each CustomerDocument field received the matching value.
 */
using AIS2.Adapter.Integration;
using AIS2.CustomTransformations;
using System.Linq;
using System.Xml.Linq;
using Xunit;

public class CustomTransformationTests
{
	// Each CustomerDocument field carries the value of the Account field of the same name.
	[Fact]
	public void TransformsAccountToCustomerDocument()
	{
		string[] fields = { "Name", "M_Street", "M_Number", "M_PostalCode", "M_City", "M_Country", "S_Street", "S_Number", "S_PostalCode", "S_City", "S_Country" };
		// Each value differs, as "M_City value", so a field mapped from the wrong source fails the
		// comparison.
		XDocument account = new XDocument(new XElement("Account", fields.Select(f => new XElement(f, f + " value"))));
		XElement customer = new CustomTransformation(new CollaborationBase()).Transform(account).Root;
		Assert.Equal("CustomerDocument", customer.Name.LocalName);
		Assert.Equal(fields.Select(f => f + " value"), fields.Select(f => customer.Element(f).Value));
	}
}
