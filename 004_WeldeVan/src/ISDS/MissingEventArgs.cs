// The ...CompletedEventArgs of the four ISDS proxies' async calls (wsdl.exe form: Result is results[0]).
using System;
using System.ComponentModel;

/// <summary>
/// Shared base of the per-operation completed-event args. Each subclass only fixes T, so every
/// proxy operation keeps its own class name.
/// </summary>
public class IsdsCompletedEventArgs<T> : AsyncCompletedEventArgs {
    private object[] results;
    /// <summary>
    /// Internal, so only this assembly creates these. The results array is kept as passed, not
    /// copied.
    /// </summary>
    internal IsdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    /// <summary>
    /// Throws InvalidOperationException if the call was cancelled, or TargetInvocationException
    /// wrapping Error if it failed, so check Error and Cancelled first. results[0] must be a T or
    /// null; any other object throws InvalidCastException.
    /// </summary>
    public T Result { get { this.RaiseExceptionIfNecessary(); return (T)this.results[0]; } }
}

/// <summary>
/// Every subclass passes results, exception, cancelled and userState straight to the base in that
/// order. Keep that order when adding one.
/// </summary>
public class AuthenticateMessageCompletedEventArgs : IsdsCompletedEventArgs<tAuthenticateMessageOutput> { internal AuthenticateMessageCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class ChangeISDSPasswordCompletedEventArgs : IsdsCompletedEventArgs<tReqStatusOutput> { internal ChangeISDSPasswordCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class CheckDataBoxCompletedEventArgs : IsdsCompletedEventArgs<tCheckDBOutput> { internal CheckDataBoxCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class ConfirmDeliveryCompletedEventArgs : IsdsCompletedEventArgs<tConfirmDeliveryOutput> { internal ConfirmDeliveryCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class CreateMessageCompletedEventArgs : IsdsCompletedEventArgs<tMessageCreateOutput> { internal CreateMessageCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class CreateMultipleMessageCompletedEventArgs : IsdsCompletedEventArgs<tMultipleMessageCreateOutput> { internal CreateMultipleMessageCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class DTInfoCompletedEventArgs : IsdsCompletedEventArgs<tDTInfoOutput> { internal DTInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class DataBoxCreditInfoCompletedEventArgs : IsdsCompletedEventArgs<tDBCreditInfoOutput> { internal DataBoxCreditInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class EraseMessageCompletedEventArgs : IsdsCompletedEventArgs<tEraseMessageOutput> { internal EraseMessageCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class FindDataBox2CompletedEventArgs : IsdsCompletedEventArgs<tFindDBOuput2> { internal FindDataBox2CompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class FindDataBoxCompletedEventArgs : IsdsCompletedEventArgs<tFindDBOuput> { internal FindDataBoxCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class FindPersonalDataBoxCompletedEventArgs : IsdsCompletedEventArgs<tFindPersonalDBOutput> { internal FindPersonalDataBoxCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetDataBoxActivityStatusCompletedEventArgs : IsdsCompletedEventArgs<tGetDBStatusOutput> { internal GetDataBoxActivityStatusCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetDataBoxListCompletedEventArgs : IsdsCompletedEventArgs<tGetDBListOutput> { internal GetDataBoxListCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetDeliveryInfoCompletedEventArgs : IsdsCompletedEventArgs<tDeliveryMessageOutput> { internal GetDeliveryInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetListOfReceivedMessagesCompletedEventArgs : IsdsCompletedEventArgs<tListOfMessOutput> { internal GetListOfReceivedMessagesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
/// <summary>
/// Same result type as the received list, yet a separate class, so each operation keeps its own
/// handler signature.
/// </summary>
public class GetListOfSentMessagesCompletedEventArgs : IsdsCompletedEventArgs<tListOfMessOutput> { internal GetListOfSentMessagesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetMessageAuthorCompletedEventArgs : IsdsCompletedEventArgs<tGetAuthorOutput> { internal GetMessageAuthorCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetMessageStateChangesCompletedEventArgs : IsdsCompletedEventArgs<tGetStateChangesOutput> { internal GetMessageStateChangesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
/// <summary>
/// The 2 variant and the plain one have distinct result types, so a handler for one does not
/// compile against the other.
/// </summary>
public class GetOwnerInfoFromLogin2CompletedEventArgs : IsdsCompletedEventArgs<tGetOwnInfoOutput2> { internal GetOwnerInfoFromLogin2CompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetOwnerInfoFromLoginCompletedEventArgs : IsdsCompletedEventArgs<tGetOwnInfoOutput> { internal GetOwnerInfoFromLoginCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetPasswordInfoCompletedEventArgs : IsdsCompletedEventArgs<tGetPasswInfoOutput> { internal GetPasswordInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetSignedDeliveryInfoCompletedEventArgs : IsdsCompletedEventArgs<tSignDelivMessOutput> { internal GetSignedDeliveryInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetUserInfoFromLogin2CompletedEventArgs : IsdsCompletedEventArgs<tGetUserInfoOutput2> { internal GetUserInfoFromLogin2CompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class GetUserInfoFromLoginCompletedEventArgs : IsdsCompletedEventArgs<tGetUserInfoOutput> { internal GetUserInfoFromLoginCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
/// <summary>
/// ISDSSearch2 and ISDSSearch3 return different output types, tISDSSearchOutput and
/// tISDSSearchOutput2.
/// </summary>
public class ISDSSearch2CompletedEventArgs : IsdsCompletedEventArgs<tISDSSearchOutput> { internal ISDSSearch2CompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class ISDSSearch3CompletedEventArgs : IsdsCompletedEventArgs<tISDSSearchOutput2> { internal ISDSSearch3CompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class MarkMessageAsDownloadedCompletedEventArgs : IsdsCompletedEventArgs<tMarkMessOutput> { internal MarkMessageAsDownloadedCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class MessageDownloadCompletedEventArgs : IsdsCompletedEventArgs<tMessDownOutput> { internal MessageDownloadCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class MessageEnvelopeDownloadCompletedEventArgs : IsdsCompletedEventArgs<tMessEnvelDownOutput> { internal MessageEnvelopeDownloadCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class PDZInfoCompletedEventArgs : IsdsCompletedEventArgs<tPDZInfoOutput> { internal PDZInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class PDZSendInfoCompletedEventArgs : IsdsCompletedEventArgs<tPDZSendOutput> { internal PDZSendInfoCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class ResignISDSDocumentCompletedEventArgs : IsdsCompletedEventArgs<tResignDocOutput> { internal ResignISDSDocumentCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class SignedMessageDownloadCompletedEventArgs : IsdsCompletedEventArgs<tSignedMessDownOutput> { internal SignedMessageDownloadCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
/// <summary>
/// Shares tSignedMessDownOutput with SignedMessageDownload but stays a separate class per
/// operation.
/// </summary>
public class SignedSentMessageDownloadCompletedEventArgs : IsdsCompletedEventArgs<tSignedMessDownOutput> { internal SignedSentMessageDownloadCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
public class VerifyMessageCompletedEventArgs : IsdsCompletedEventArgs<tMessageVerifyOutput> { internal VerifyMessageCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
