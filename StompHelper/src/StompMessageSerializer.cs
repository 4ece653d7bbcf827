using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StompHelper
{
    public class StompMessageSerializer
    {
        public string Serialize(StompMessage message)
        {
            var stringBuilder = new StringBuilder();
            // Keys and values are written unescaped.
            stringBuilder.Append(message.Command + "\n");
            if (message.Headers != null)
                foreach (var header in message.Headers)
                    stringBuilder.Append(header.Key + ":" + header.Value + "\n");
            stringBuilder.Append("\n"); //end of headers
            stringBuilder.Append(message.Body);
            stringBuilder.Append('\0'); //an \0 marks the end of frame body
            return stringBuilder.ToString();
        }

        public StompMessage Deserialize(string message)
        {
            var sr = new StringReader(message);

            var command = sr.ReadLine();
            var headers = new Dictionary<string, string>();
            var line = sr.ReadLine();
            // Headers end at the first empty line or at end of input.
            while (!string.IsNullOrEmpty(line))
            {
                var values = line.Split(new[] { ':' }, 2);
                // A line splits at its first colon, so a value may hold colons of its own; a line
                // without a colon is skipped and a repeated key keeps the last value.
                if (values.Length == 2)
                    headers[values[0].Trim()] = values[1].Trim();
                line = sr.ReadLine() ?? string.Empty;
            }
            var body = sr.ReadToEnd() ?? string.Empty;
            // Trailing CR and LF characters that belong to the body itself are removed too.
            body = body.TrimEnd('\r', '\n', '\0'); //remove \0 or extra \r or \n from body
            return new StompMessage(command, body, headers);
        }
    }
}
