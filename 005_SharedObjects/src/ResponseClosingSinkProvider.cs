namespace SharedObjects
{
    using System.Collections;
    using System.IO;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Messaging;

    /// <summary>
    /// Mono's binary client formatter leaves each HTTP response stream open, and an open response
    /// holds its connection: after two calls every further call waits for a free one. This client
    /// sink sits behind the formatter, hands it a copy of the response and closes the original.
    /// </summary>
    public class ResponseClosingSinkProvider : IClientChannelSinkProvider
    {
        public ResponseClosingSinkProvider()
        {
        }

        /// <summary>The form a remoting config file creates the provider with.</summary>
        public ResponseClosingSinkProvider(IDictionary properties, ICollection providerData)
        {
        }

        public IClientChannelSinkProvider Next { get; set; }

        public IClientChannelSink CreateSink(IChannelSender channel, string url, object remoteChannelData)
        {
            return new Sink(Next.CreateSink(channel, url, remoteChannelData));
        }

        private class Sink : IClientChannelSink
        {
            public Sink(IClientChannelSink next)
            {
                NextChannelSink = next;
            }

            public IClientChannelSink NextChannelSink { get; private set; }

            public IDictionary Properties
            {
                get { return NextChannelSink.Properties; }
            }

            public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, Stream requestStream, out ITransportHeaders responseHeaders, out Stream responseStream)
            {
                NextChannelSink.ProcessMessage(msg, requestHeaders, requestStream, out responseHeaders, out responseStream);
                MemoryStream copy = new MemoryStream();
                responseStream.CopyTo(copy);
                responseStream.Close();
                copy.Position = 0;
                responseStream = copy;
            }

            public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream)
            {
                NextChannelSink.AsyncProcessRequest(sinkStack, msg, headers, stream);
            }

            public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
            {
                sinkStack.AsyncProcessResponse(headers, stream);
            }

            public Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
            {
                return NextChannelSink.GetRequestStream(msg, headers);
            }
        }
    }
}
