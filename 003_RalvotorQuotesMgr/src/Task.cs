using System;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// Identifies an asynchronous task of the quotes manager, run by QuotesManager.executeTask
    public abstract class Task : IDisposable
    {
        public enum TaskType
        {
            UpdateInstrumentsTask,
            UpdateQuotesCatalogTask,
            PrepareQuotesTask,
            ReceiveBarQuotesTask,
            RemoveQuotesTask
        };

        public abstract TaskType Type { get; }

        internal abstract System.IntPtr getNative();

        public abstract void Dispose();
    }
}
