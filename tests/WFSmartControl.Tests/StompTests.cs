/*
 * Round-trips StompMessage frames through StompMessageSerializer and pins down the wire form. A
 * frame is the command line, then one name:value line per header in the order the headers were
 * set, then a blank line, the body and a terminating NUL.
 */
using System.Collections.Generic;
using StompHelper;
using Xunit;

namespace WFSmartControl.Tests
{
    public class StompTests
    {
        [Fact]
        public void SerializedFrameReadsBackWithCommandHeadersAndBody()
        {
            var serializer = new StompMessageSerializer();
            var message = new StompMessage("SEND", "{\"pingpong\":\"ping\"}");
            message["id"] = "/zalmenia/terminal/pingpong";
            message["destination"] = "/zalmenia/terminal/pingpong";
            message["clientId"] = "00-11-22-33-44-55";

            string frame = serializer.Serialize(message);
            StompMessage back = serializer.Deserialize(frame);

            // The header lines follow the order in which the headers were set, so the whole frame
            // text can be compared.
            Assert.Equal("SEND\nid:/zalmenia/terminal/pingpong\ndestination:/zalmenia/terminal/pingpong\nclientId:00-11-22-33-44-55\n\n{\"pingpong\":\"ping\"}\0", frame);
            Assert.Equal("SEND", back.Command);
            Assert.Equal(message.Headers, back.Headers);
            Assert.Equal("{\"pingpong\":\"ping\"}", back.Body);
        }

        [Fact]
        public void DeserializeKeepsTheColonsOfAHeaderValueAndTheLastOfARepeatedKey()
        {
            // The value is split only at the first colon of its line, a repeated header replaces
            // the earlier value, and the line break before the NUL is not kept in the body.
            StompMessage back = new StompMessageSerializer().Deserialize(
                "MESSAGE\ndestination:/topic/a\nserver:host:9010\ndestination:/topic/b\n\nbody\r\n\0");

            Assert.Equal("host:9010", back["server"]);
            Assert.Equal("/topic/b", back["destination"]);
            Assert.Equal("body", back.Body);
            Assert.Equal(new Dictionary<string, string> { { "destination", "/topic/b" }, { "server", "host:9010" } }, back.Headers);
        }
    }
}
