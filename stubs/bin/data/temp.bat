#!/usr/bin/env bash
# 替身（stand-in）：代替 Windows 的 cmd.exe 执行程序写下的批处理 .\data\temp.bat。
# Mono 的 Process.Start(".\\data\\temp.bat") 在 PATH 中找到本文件并在程序的工作目录里运行它；
# 它读出工作目录中名为 `.\data\temp.bat` 的文件，逐行执行程序会写的那几种命令。
here=$(dirname "$0")
while IFS= read -r line || [ -n "$line" ]; do
    line=${line#$'\xef\xbb\xbf'}
    line=${line%$'\r'}
    case "$line" in
        "@echo off"|mode\ *|"") ;;
        "@echo "*) echo "${line#@echo }" ;;
        "title "*) t=${line#title }; echo "${t//%%/%}" ;;
        "start control ncpa.cpl") echo "（打开控制面板中的“网络连接”窗口）" ;;
        "start "*) cat -- "${line#start }" ;;
        "netsh "*)
            # 参数按空格分开，"..." 中的空格保留（xargs 的引号规则）；"> 文件" 把输出写进该文件
            cmd=${line#netsh }
            if [[ $cmd == *" > "* ]]; then
                printf '%s' "${cmd%% > *}" | xargs "$here/../netsh" > "${cmd#* > }"
            else
                printf '%s' "$cmd" | xargs "$here/../netsh"
            fi ;;
        "exit") exit 0 ;;
        *) echo "'${line%% *}' 不是内部或外部命令，也不是可运行的程序或批处理文件。" ;;
    esac
done < '.\data\temp.bat'
