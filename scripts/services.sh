#!/usr/bin/env bash
# Sourced by test.sh and example.sh: installs what is missing (Debian's mono-complete, libgdiplus
# and rabbitmq-server), then starts on 127.0.0.1 RabbitMQ, with a "buffer" virtual host that
# stands for the buffer broker, and moto_server, the stand-in for S3, and exports the AWS SDK's
# settings that reach it.
set -euo pipefail

missing=""
for package in mono-complete libgdiplus rabbitmq-server; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

export RABBITMQ_NODE_IP_ADDRESS=127.0.0.1 ERL_EPMD_ADDRESS=127.0.0.1
if ! listening 5672; then
    rabbitmq-server -detached
fi
for attempt in $(seq 60); do
    rabbitmqctl -q await_startup >/dev/null 2>&1 && break
    sleep 2
done
rabbitmqctl -q await_startup
rabbitmqctl -q add_vhost buffer >/dev/null 2>&1 || true
rabbitmqctl -q set_permissions -p buffer guest ".*" ".*" ".*"

export AWS_ENDPOINT_URL_S3=http://127.0.0.1:5055 AWS_ACCESS_KEY_ID=testing AWS_SECRET_ACCESS_KEY=testing AWS_DEFAULT_REGION=us-east-1
if ! listening 5055; then
    nohup moto_server -H 127.0.0.1 -p 5055 >/tmp/moto_server.log 2>&1 &
    for attempt in $(seq 30); do
        listening 5055 && break
        sleep 1
    done
fi
