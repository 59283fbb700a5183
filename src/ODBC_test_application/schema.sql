CREATE TABLE IF NOT EXISTS mawa_device (id INT PRIMARY KEY, name VARCHAR(64));
CREATE TABLE IF NOT EXISTS mawa_group (id INT PRIMARY KEY, name VARCHAR(64));
CREATE TABLE IF NOT EXISTS mawa_device_group_assign (device_id INT, group_id INT, PRIMARY KEY (device_id, group_id));
