/*
 * Exception that carries the remote side's error details. Its message is taken from the model, so
 * a null model fails at construction.
 */
using System;

namespace MellaTor.Common.NetStandard
{
    public class CommunicationException : Exception
    {
        public CommunicationExceptionInfoModel ExceptionInfo { get; set; }

        public CommunicationException(CommunicationExceptionInfoModel exceptionIInfo)
            : base(exceptionIInfo.Message)
        {
            ExceptionInfo = exceptionIInfo;
        }
    }
}
