#!/bin/bash
# Builds src, then copies a Cyrillic file between folders whose names hold a space, under a
# Cyrillic task typed on standard input, with options.txt in Windows line ends.
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src" --nologo -v q || exit 1
cd "$(mktemp -d)" && mkdir 'in put' 'out put'
printf 'Привет, мир\nвторая строка\n' > 'in put/текст.txt'
printf 'inputFilePath in put/текст.txt\r\ndestinationFilePath out put/\r\n' > options.txt
echo 'задача' | dotnet run --project "$root/src" --no-build; echo
if cmp 'in put/текст.txt' 'out put/задача.txt'; then
    echo '1 passed, 0 failed'
else
    echo '0 passed, 1 failed'; exit 1
fi
