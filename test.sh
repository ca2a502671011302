#!/usr/bin/env bash
# 构建并运行全部测试：缺的 Debian 包用 apt-get 装上，xbuild 构建，没有 DISPLAY 时开一个 Xvfb，
# 替身（stubs/bin）放在 PATH 最前，注册表和 netsh 的状态放在临时目录。
set -e
here=$(cd "$(dirname "$0")" && pwd)
missing=$(for p in mono-devel nunit-console libnunit-cil-dev xvfb; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$missing" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
xbuild /nologo /verbosity:quiet "$here/tests/Tests.csproj"
tmp=$(mktemp -d)
export PATH="$here/stubs/bin:$PATH" MONO_REGISTRY_PATH="$tmp/registry" NETSH_STATE="$tmp/netsh.state"
unset MONO_IOMAP
bash "$here/stubs/netcards.sh"
trap 'rm -rf "$tmp"' EXIT
if [ -z "$DISPLAY" ]; then
    n=90; while [ -e /tmp/.X11-unix/X$n ]; do n=$((n+1)); done
    Xvfb :$n -screen 0 1024x768x24 >/dev/null 2>&1 & xvfb=$!
    trap 'kill $xvfb; rm -rf "$tmp"' EXIT
    export DISPLAY=:$n
    sleep 1
fi
cd "$tmp"
nunit-console -nologo "$here/tests/bin/Debug/Tests.dll" -work="$tmp"
