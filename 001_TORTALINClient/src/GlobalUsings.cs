// The client's ServerBiz, ResultStatus and Linux submit model are 103's IxteZa.ServerBiz,
// Qualetia.Client.Common.ResultStatus and IxteZa.SubmitDocumentModel (TORTALIN.Common holds the rest).
global using ServerBiz = IxteZa.ServerBiz;
global using ResultStatus = Qualetia.Client.Common.ResultStatus;
global using SubmitDocumentModel_Linux = IxteZa.SubmitDocumentModel;
