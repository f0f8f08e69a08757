#!/bin/bash
# Stand-in for the real site: starts the test MariaDB and a local SLURM
# "login node" (sshd on 127.0.0.1:22, the account of tests/test.env, and the
# stand-in cluster commands of stubs/cluster on its PATH). Run as root;
# safe to run again. Usage: bash stubs/start.sh [--install]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
repo=$(dirname "$here")
. "$here/../tests/test.env"

log=$(mktemp)
trap 'rm -f "$log"' EXIT
fail() { echo "start.sh: $*" >&2; [ -s "$log" ] && tail -n 30 "$log" >&2; exit 1; }
quiet() { "$@" </dev/null >>"$log" 2>&1 || fail "failed: $*"; }

[ "$(id -u)" = 0 ] || fail "run me as root"
case ${1-} in
  --install|'') ;;
  *) fail "usage: start.sh [--install]" ;;
esac

# --- packages ---------------------------------------------------------------
if [ "${1-}" = --install ]; then
  pkgs="mono-complete mariadb-server openssh-server xvfb less procps"
  for p in $pkgs; do
    if [ "$(dpkg-query -W -f='${Status}' "$p" 2>/dev/null)" != "install ok installed" ]; then
      quiet apt-get update
      quiet env DEBIAN_FRONTEND=noninteractive apt-get install -y $pkgs
      break
    fi
  done
fi

# --- MariaDB ----------------------------------------------------------------
db_up() { mariadb -e 'select 1' >/dev/null 2>&1; }
if ! db_up; then
  if ! { command -v service >/dev/null && service mariadb start </dev/null >>"$log" 2>&1; }; then
    install -d -o mysql -g mysql /run/mysqld
    setsid nohup mysqld_safe </dev/null >/dev/null 2>&1 &
  fi
  for _ in $(seq 60); do db_up && break; sleep 1; done
  db_up || fail "MariaDB does not answer"
fi
sqlstr() { local s=${1//\\/\\\\}; printf "'%s'" "${s//\'/\\\'}"; }
db="\`${MANIA_DB_NAME//\`/\`\`}\`"
dbuser=$(sqlstr "$MANIA_DB_USER") dbpass=$(sqlstr "$MANIA_DB_PASSWORD")
sql="CREATE DATABASE IF NOT EXISTS $db;"
for h in localhost 127.0.0.1; do
  sql+="CREATE USER IF NOT EXISTS $dbuser@'$h' IDENTIFIED BY $dbpass;"
  sql+="ALTER USER $dbuser@'$h' IDENTIFIED BY $dbpass;"
  sql+="GRANT ALL PRIVILEGES ON $db.* TO $dbuser@'$h';"
done
quiet mariadb -e "$sql"
if [ -f "$repo/db/mania.sql" ]; then
  mariadb "$MANIA_DB_NAME" <"$repo/db/mania.sql" >>"$log" 2>&1 || fail "loading db/mania.sql failed"
fi

# --- login node account -----------------------------------------------------
u=$MANIA_SSH_USER
if id "$u" >/dev/null 2>&1; then
  quiet usermod -s /bin/bash -d "/home/$u" "$u"
else
  quiet useradd -m -d "/home/$u" -s /bin/bash "$u"
fi
if [ ! -d "/home/$u" ]; then
  install -d -m 755 -o "$u" -g "$(id -gn "$u")" "/home/$u"
fi
printf '%s:%s\n' "$u" "$MANIA_SSH_PASSWORD" | chpasswd >>"$log" 2>&1 || fail "chpasswd failed"

# --- cluster commands on its PATH (sshd's default PATH has /usr/local/bin) --
cmds="sbatch sacct scancel conda activate"
dir=$here/cluster
readable() { runuser -u "$u" -- test -r "$dir/channel.txt"; for c in $cmds; do runuser -u "$u" -- test -r "$dir/$c" -a -x "$dir/$c" || return 1; done; }
copy=/usr/local/lib/pipmanager-cluster-stub
rm -rf "$copy"
if ! readable; then  # repo not reachable by the account (e.g. under /root): copy
  dir=$copy
  install -d -m 755 "$dir"
  install -m 644 "$here/cluster/channel.txt" "$dir/"
  for c in $cmds; do install -m 755 "$here/cluster/$c" "$dir/"; done
fi
for c in $cmds; do ln -sfn "$dir/$c" "/usr/local/bin/$c"; done

# --- sshd on 127.0.0.1:22 with password login -------------------------------
cat >/etc/ssh/sshd_config.d/pipmanager-test.conf <<'CONF'
# Written by stubs/start.sh: test login node, stand-in for the cluster's.
Port 22
ListenAddress 127.0.0.1
PasswordAuthentication yes
CONF
quiet ssh-keygen -A
mkdir -p /run/sshd
quiet /usr/sbin/sshd -t
pid=$(cat /run/sshd.pid 2>/dev/null || true)
if [ -n "$pid" ] && [ "$(cat "/proc/$pid/comm" 2>/dev/null)" = sshd ]; then
  kill -HUP "$pid"
else
  quiet /usr/sbin/sshd
fi
for _ in $(seq 50); do (: </dev/tcp/127.0.0.1/22) 2>/dev/null && break; sleep 0.2; done
(: </dev/tcp/127.0.0.1/22) 2>/dev/null || fail "sshd does not listen on 127.0.0.1:22"
exit 0
