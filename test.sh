#!/bin/bash
# End to end: serves the client and checks the weather forecast page in headless Chromium.
cd "$(dirname "$0")"
dotnet build stubs/Server || exit 1
url=http://127.0.0.1:5123
dotnet stubs/Server/bin/Debug/net10.0/Server.dll --urls $url & server=$!
for i in $(seq 60); do curl -s $url/WeatherForecast >/dev/null && break; sleep 1; done
dom=$(chromium --headless --no-sandbox --user-data-dir=$(mktemp -d) --virtual-time-budget=30000 --dump-dom $url/SyncFusionFetchData 2>/dev/null)
kill $server
if grep -q '<th[^>]*>Summary</th>' <<<"$dom" && [ "$(grep -o '<td' <<<"$dom" | wc -l)" = 12 ] && grep -q '<button>2</button>' <<<"$dom"; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
