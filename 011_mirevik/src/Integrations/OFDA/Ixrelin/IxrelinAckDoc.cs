/*
 * Immutable record pairing XML with its PO number, acknowledgment number and optional version.
 */
using System;
namespace mirevik.Integrations.OFDA.Ixrelin
{
    public record IxrelinAckDoc(string Xml, string PONumber, string AcknowledgmentNumber, short? Version);
}
