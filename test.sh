# Checks each job.
o=$(printf '.p +.+%075dx.q.' 0 | dotnet run)
t() { grep -Pzqe "$2" <<<"$o" || { echo "FAIL: $1"; exit 1; }; }
z='score 0, rising 0, pipes at \n'
t Play "^$z"
t Quit 'Quit!\n.*\n\z'
t Flap '^.*\nscore 0, rising 20,'
t Spawn '-4\.5, [^}]*}, Vector3 { x = 6, y = -?[01][^,]*,'
t Scroll 'x = -6, .*\n.*at Vector3 { x = 4,'
t Score 'score 1,.*\nscore 1,.*\nscore 2,'
t Crash "Hit\n$z"
