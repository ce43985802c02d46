-- The timetable database: load as root with `mariadb < schema.sql`.
-- Each list keeps one row per item, in list order, with the item's class and XML.
CREATE DATABASE IF NOT EXISTS timetable;
CREATE USER IF NOT EXISTS 'timetable'@'localhost' IDENTIFIED BY 'timetable';
GRANT ALL PRIVILEGES ON timetable.* TO 'timetable'@'localhost';

USE timetable;

CREATE TABLE IF NOT EXISTS hours (position INT PRIMARY KEY, type VARCHAR(255) NOT NULL, xml MEDIUMTEXT NOT NULL);
CREATE TABLE IF NOT EXISTS days LIKE hours;
CREATE TABLE IF NOT EXISTS students LIKE hours;
CREATE TABLE IF NOT EXISTS teachers LIKE hours;
CREATE TABLE IF NOT EXISTS subjects LIKE hours;
CREATE TABLE IF NOT EXISTS activity_tags LIKE hours;
CREATE TABLE IF NOT EXISTS activities LIKE hours;
CREATE TABLE IF NOT EXISTS buildings LIKE hours;
CREATE TABLE IF NOT EXISTS rooms LIKE hours;
CREATE TABLE IF NOT EXISTS time_constraints LIKE hours;
CREATE TABLE IF NOT EXISTS space_constraints LIKE hours;

-- The institution name and the comments, one row each.
CREATE TABLE IF NOT EXISTS texts (name VARCHAR(32) PRIMARY KEY, text MEDIUMTEXT NOT NULL);

-- The timetable list: one row per timetable ID.
CREATE TABLE IF NOT EXISTS timetables (id INT PRIMARY KEY);
