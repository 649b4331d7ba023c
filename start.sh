#!/bin/sh
# Builds MP3Metadata and starts it under Mono from the working folder run/, where its config is the file
# named 'c:\MP3Suite\MP3Metadata\config.txt' (copied from MP3Metadata/config.txt when missing),
# with stubs/ on the PATH, on the display there is or else on Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build MP3Metadata/MP3Metadata.csproj -nologo -v q
mkdir -p run
[ -f 'run/c:\MP3Suite\MP3Metadata\config.txt' ] || cp MP3Metadata/config.txt 'run/c:\MP3Suite\MP3Metadata\config.txt'
cd run
PATH="$PWD/../stubs:$PATH"
export PATH
if [ -n "$DISPLAY" ]; then
    exec mono ../MP3Metadata/bin/Debug/net48/MP3Metadata.exe
fi
exec xvfb-run -a mono ../MP3Metadata/bin/Debug/net48/MP3Metadata.exe
