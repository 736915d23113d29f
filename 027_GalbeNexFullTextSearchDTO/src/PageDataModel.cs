/*
 * Carries one page of items together with the total item count, as a protobuf contract.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GalbeNex.FullTextSearch.DTO
{
    [ProtoContract]
    public class PageDataModel<T>
    {
        [ProtoMember(1, IsRequired = true)]
        public int TotalCount { get; set; }

        [ProtoMember(2)]
        public List<T> List { get; set; }
    }
}
