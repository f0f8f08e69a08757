#!/bin/bash
# Sample pipeline's core submission (test data): reads the config.json the wizard generated, writes
# results/summary.txt and results/plot.png, and appends snakemake-style progress lines to snakemake.log.
# Arguments: CondaPath Partition.
set -e
value() { sed -n 's/^ *"'"$1"'":"\{0,1\}\([^",}]*\).*/\1/p' config.json | sed 's/ *$//'; }
steps=4
done_step() { echo "$1 of $steps steps ($(( $1 * 100 / steps ))%) done" >&2; sleep "$(value wait)"; }
mkdir -p results
echo "Building DAG of jobs..." >&2
title=$(value title)
reads=$(value reads)
done_step 1
{ echo "Analysis: $title"; echo "Environment: $CONDA_DEFAULT_ENV"; echo "Reads: $reads"; } > results/summary.txt
wc -l < "$reads" | sed 's/^/Read lines: /' >> results/summary.txt
done_step 2
ls "$(value data_dir)" | sed 's/^/Data: /' >> results/summary.txt
done_step 3
base64 -d > results/plot.png <<'PNG'
iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAbElEQVR42g3JQQEAMAgDMaRUClIqpVKQwvNkIGXLN1WFii5cpJhiiyuqhEQLi4gRK04/GjXduEkzzTbXP4xMG5uYMWvOP4JCB4eECRsuPwYNPXjIMMMONz8WLb14yTLLLrc/Dh19+Mgxxx53PLzkagGPUuSAAAAAAElFTkSuQmCC
PNG
done_step 4
