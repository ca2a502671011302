#!/usr/bin/env bash
# 替身（stand-in）：代替 Windows 注册表中网卡的键。在 Mono 的注册表存储（MONO_REGISTRY_PATH）中，
# 为本机每个有 MAC 的网络接口在 ConsVal.REGKEYNETCARDROOT 下建一个子键 0000、0001……，
# DriverDesc 为 NetworkInterface 报告的描述（Mono 下即接口名）；已有的键保持原样。
root="${MONO_REGISTRY_PATH:?}/LocalMachine/system/currentcontrolset/control/class/{4d36e972-e325-11ce-bfc1-08002be10318}"
mkdir -p "$root"
for dev in /sys/class/net/*; do
    name=${dev##*/}
    mac=$(cat "$dev/address" 2>/dev/null)
    [ -n "${mac//[0:]/}" ] || continue
    grep -qsF ">$name</value>" "$root"/*/values.xml && continue
    i=0
    while [ -e "$root/$(printf %04d $i)" ]; do i=$((i+1)); done
    mkdir "$root/$(printf %04d $i)"
    echo "<values><value name=\"DriverDesc\" type=\"string\">$name</value></values>" > "$root/$(printf %04d $i)/values.xml"
done
