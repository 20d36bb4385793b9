/*
 * Holds one stored object's identifier, metadata fields and raw byte content, with no behaviour of
 * its own.
 */
using System;
using System.Xml.Serialization;

namespace Miderel.Common
{
    class CObject
    {
        public CObjID ID;

        public uint MetaID;
        public DateTime CreateDt;
        public uint Length;
        public uint ExtCode;
        public string Ext;

        public byte[] Data;
    }
}
