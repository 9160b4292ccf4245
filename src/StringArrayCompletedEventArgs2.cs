/*
 * Carries the raw result array of an asynchronous web service call. GetResult surfaces any error
 * or cancellation before returning the first element as a string array.
 */
using System;
using System.Xml.Serialization;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Diagnostics;

[DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.6.1038.0")]
public sealed class StringArrayCompletedEventArgs2 : AsyncCompletedEventArgs
{
    private object[] results;

    internal StringArrayCompletedEventArgs2(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    /// <summary>
    /// RaiseExceptionIfNecessary throws when the call failed or was cancelled, so the cast runs
    /// only on success.
    /// </summary>
    public string[] GetResult()
    {
        RaiseExceptionIfNecessary();
        return (string[]) results[0];
    }
}
