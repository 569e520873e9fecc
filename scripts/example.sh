#!/usr/bin/env bash
# Runs the example against the services on this machine: scripts/example.sh FILE FROM TO, e.g.
# scripts/example.sh README.md 2026-12-01 2026-12-15. FILE is first stored in the example's bucket
# under the folder that the library reads for its type.
set -euo pipefail
cd "$(dirname "$0")/.."
. scripts/services.sh

name=$(basename "$1")
case "$(echo "${name##*.}" | tr '[:upper:]' '[:lower:]')" in
    pdf) folder=pdfs/ ;;
    xls|xlsx) folder=excels/ ;;
    ppt|pptx) folder=pptxs/ ;;
    doc|docx) folder=docs/ ;;
    jpg|jpeg|png|gif|bmp) folder=images/ ;;
    *) folder=others/ ;;
esac
bucket=$(python3 -c 'import json; print(json.load(open("example/settings.json"))["S3BucketName"])')
aws s3 mb "s3://$bucket" >/dev/null 2>&1 || true
aws s3 cp --quiet "$1" "s3://$bucket/$folder$name"

dotnet build example -nologo -v q -clp:ErrorsOnly
CENTRAL_CONFIG=$(cat example/settings.json) mono example/bin/Debug/net48/Example.exe "$name" "$2" "$3"
