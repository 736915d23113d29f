// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressListNS.SpecialAddressList.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS
{
    public class SpecialAddressList
    {
        public string ArraySize { get; set; }
        public SpecialAddress[] SpecialAddress { get; set; } = new SpecialAddress[0];

        /// <summary>Appends the address and counts it in ArraySize.</summary>
        public void Add(SpecialAddress specialAddress)
        {
            SpecialAddress[] list = SpecialAddress ?? new SpecialAddress[0];
            Array.Resize(ref list, list.Length + 1);
            list[list.Length - 1] = specialAddress;
            SpecialAddress = list;
            ArraySize = list.Length.ToString();
        }
    }
}
