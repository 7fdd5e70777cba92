#!/usr/bin/env bash
# Installs what the machine lacks to build, test and run TorvaLio: Mono (net48 runtime, WinForms), Xvfb, the zh_CN.UTF-8 locale
# and a Chinese font.
set -euo pipefail
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
[ -f /usr/share/i18n/locales/zh_CN ] || need+=(locales)
# the screens' captions are Chinese: without a font that has their glyphs Mono draws boxes and measures them wrongly
[ -n "$(fc-list :lang=zh 2>/dev/null)" ] || need+=(fonts-wqy-zenhei)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi
# the program is written for Chinese Windows: start.sh and test.sh run it under this locale
locale -a | grep -qix 'zh_CN.utf8' || localedef -i zh_CN -c -f UTF-8 zh_CN.UTF-8
