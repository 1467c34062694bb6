#!/bin/sh
# Browser stand-in: these machines have no browser. Laid out in a folder on PATH under the address's
# own name (http:/www.robotplatform.example), it is what Mono's Process.Start(url) runs. It appends the
# address it was started for to the file named by BROWSER_LOG.
echo "http:${0#*/http:}" >> "$BROWSER_LOG"
