/*
 * Declares AuthSetLanguage, an internal class with no fields, methods or constructors of its own,
 * so it holds no state and does no language setting or any other work.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using static TORTALIN.DradevioMFP.RemoteService;
using GalbeNex.Business.Enums;
using AppCommLib;
using GalbeNex.SDK.DradevioMFP.Common;
using TORTALIN.DradevioMFP;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using GARVAREN.Entity;

//语言设定
namespace GalbeNex.SDK.DradevioMFP.Auth
{
    class AuthSetLanguage
    {
    }
}
