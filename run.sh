#!/usr/bin/env bash
# 启动网络设置器：需要时先构建，再在输出目录 src/bin/Debug 中用 mono 运行（如同在 Windows 中打开 .exe），
# 替身（stubs/bin）放在 PATH 最前，注册表和 netsh 的状态放在输出目录的 run/ 中。
set -e
here=$(cd "$(dirname "$0")" && pwd)
out="$here/src/bin/Debug"
command -v xbuild >/dev/null || { apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-devel; }
xbuild /nologo /verbosity:quiet "$here/src/网络设置器.csproj"
export PATH="$here/stubs/bin:$PATH" MONO_REGISTRY_PATH="$out/run/registry" NETSH_STATE="$out/run/netsh.state"
unset MONO_IOMAP
bash "$here/stubs/netcards.sh"
cd "$out"
exec mono 网络设置器.exe
