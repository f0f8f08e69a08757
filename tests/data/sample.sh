#!/bin/bash
# Sample data for trying PipManager and for its tests: one pipeline ("Sample pipeline", conda environment
# sample_env, inputs of each type with two nested under "options", and its dependency file
# conf/core_submission.sh), sample files on the stand-in login node, and two approved portal accounts:
# an administrator and a plain user. Run as root after stubs/start.sh; adds nothing that is already there.
set -e
cd "$(dirname "$0")"
. ../test.env
data=/home/$MANIA_SSH_USER/data
runuser -u "$MANIA_SSH_USER" -- sh -c "mkdir -p $data && printf '@r1\nACGT\n+\nIIII\n' > $data/reads.fq && printf '>chr1\nACGTACGT\n' > $data/reference.fa"
mariadb "$MANIA_DB_NAME" <<SQL
DELIMITER //
BEGIN NOT ATOMIC
  IF NOT EXISTS (SELECT 1 FROM Pipeline WHERE LIBELLE = 'Sample pipeline') THEN
    CALL InsertPipeline(@p, 'Sample pipeline', 'Counts the reads of a sample and plots them', '', '', 4, 1, 'PipManager', 'sample_env', 'echo start');
    CALL InsertPipelineInput(@i, 'reads', 'SAM', '0', 'The sample reads', @p, '$data/reads.fq', NULL, 1);
    CALL InsertPipelineInput(@i, 'reference', 'FIL', '0', 'Reference sequence', @p, '$data/reference.fa', NULL, 1);
    CALL InsertPipelineInput(@i, 'data_dir', 'DIR', '0', 'Folder of extra data', @p, '$data', NULL, 1);
    CALL InsertPipelineInput(@o, 'options', 'TEX', '0', 'Run options', @p, '', NULL, 1);
    CALL InsertPipelineInput(@i, 'title', 'TEX', '0', 'Title of the report', @p, 'Sample run', @o, 2);
    CALL InsertPipelineInput(@i, 'wait', 'NUM', '0', 'Seconds between steps', @p, '1', @o, 2);
    CALL InsertPipelineDep(@d, 'Core submission', 'SH', FROM_BASE64('$(base64 -w0 core_submission.sh)'), 'Runs the steps', @p, 'conf/core_submission.sh');
  END IF;
  CALL Membership_CreateUser(@u, 'admin@pipmanager.test', 'admin@pipmanager.test', 'Admin-Test-1', 'test', 'test', 1);
  IF @u > 0 THEN INSERT INTO Membership_UserRole (USER_ID, ROLE_NAME) VALUES (@u, 'Admin'); END IF;
  CALL Membership_CreateUser(@u, 'user@pipmanager.test', 'user@pipmanager.test', 'User-Test-1', 'test', 'test', 1);
END//
SQL
